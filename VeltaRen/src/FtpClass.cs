/*
 * Wraps FtpWebRequest to download, upload, delete and list files on an FTP server, and builds each
 * URL by appending the given path to FtpRootURL. Download and upload are three-step sessions held
 * in fields. OpenDownload keeps the request, response and response stream, Download reads from
 * that stream, and CloseDownload closes it and clears the fields. OpenUpload keeps a STOR request
 * and its request stream, Upload writes to that stream, and CloseUpload closes it and reads the
 * server's reply. DeleteFile and List finish within one call. Caught failures come back as
 * SERIALCOMM_ERROR_CODES values chosen by exception type, not as exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Collections;

namespace VeltaRen
{
    /// <summary>
    /// One instance holds at most one download and one upload session at a time, because each Open
    /// call overwrites the fields of the previous session.
    /// </summary>
    public class FtpClass
    {
        /// <summary>
        /// Set by OpenDownload, read by Download and cleared by CloseDownload.
        /// </summary>
        private FtpWebRequest m_DownloadRequest = null;
        private FtpWebResponse m_DownloadResponse = null;
        private Stream m_ResponseStream = null;

        /// <summary>
        /// Set by OpenUpload and used by Upload and CloseUpload; CloseUpload does not clear them.
        /// </summary>
        private FtpWebRequest m_UploadRequest = null;
        private Stream m_RequestStream = null;

        private string m_UserName = "root";
        private string m_Password = "YOUR_FTP_PASSWORD";
        /// <summary>
        /// Null until FtpRootURL is set. Concatenating null with a string leaves only the string,
        /// so the request URL would then be the relative path alone.
        /// </summary>
        private string m_FtpRoot = null;

        /// <summary>
        /// Shared by all requests. It is rebuilt only when both user name and password are
        /// non-empty; otherwise a request gets the credential left by an earlier call, or null if
        /// none was ever built.
        /// </summary>
        NetworkCredential m_Credential = null;


        public FtpClass()
        {
        }

        /// <summary>
        /// Starts a download of FtpRootURL + downloadUrl using the request's default method, file
        /// download, and keeps the response stream open for Download. Returns 0 on success, -128
        /// for a malformed URL, -1225 for an FTP or network error and -1100 for an I/O error.
        /// Exceptions of other types reach the caller.
        /// </summary>
        public short OpenDownload(string downloadUrl)
        {
            string url, outMsg;

            try
            {
                if (m_DownloadRequest != null)
                    m_DownloadRequest = null;

                url = FtpRootURL + downloadUrl;

                m_DownloadRequest = (FtpWebRequest)WebRequest.Create(url);
                if (!(string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password)))
                    m_Credential = new NetworkCredential(UserName, Password);

                m_DownloadRequest.Credentials = m_Credential;
                // GetResponse blocks until the server answers; an FTP error reply, such as one for
                // a missing file, surfaces here as a WebException.
                m_DownloadResponse = (FtpWebResponse)m_DownloadRequest.GetResponse();
                m_ResponseStream = m_DownloadResponse.GetResponseStream();

                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
            }
            catch (UriFormatException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.WAIT_ABANDONED;//URL_FORMAT_ERROR
            }
            catch (WebException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.ERROR_CONNECTION_REFUSED;//DOWNLOAD_GENERAL_WEB_ERROR
            }
            catch (IOException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.E_DEVICE_RESPONSE_ERROR;//DOWNLOAD_IO_ERROR
            }

        }

        /// <summary>
        /// Ends a download by closing the stream if one is open and nulling all three fields, so
        /// OpenDownload can start again. With nothing open it still returns 0; an exception from
        /// Close returns -7.
        /// </summary>
        public short CloseDownload()
        {
            try
            {
                if (m_ResponseStream != null)
                    m_ResponseStream.Close();

                m_ResponseStream = null;
                m_DownloadRequest = null;
                m_DownloadResponse = null;
                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
            }
            catch (Exception ex)
            {
                string szOutStr = ex.Message;
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            }
        }

        /// <summary>
        /// Reads up to buffer.Length bytes from the open download stream and returns the count. The
        /// count is 0 at end of file, so a caller loops until it gets 0 or a negative code.
        /// OpenDownload must have succeeded first, because a null stream throws
        /// NullReferenceException, which is not caught here.
        /// </summary>
        public int Download(byte[] buffer)
        {
            int no;
            string outMsg;

            try
            {
                no = m_ResponseStream.Read(buffer, 0, buffer.Length);
                return no;
            }
            catch (UriFormatException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.WAIT_ABANDONED;//URL_FORMAT_ERROR
            }
            catch (WebException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.ERROR_CONNECTION_REFUSED;//DOWNLOAD_GENERAL_WEB_ERROR
            }
            catch (IOException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.E_DEVICE_RESPONSE_ERROR;//DOWNLOAD_IO_ERROR
            }
        }

        /// <summary>
        /// Opens an upload to FtpRootURL + uploadUrl with the STOR command and keeps the request
        /// stream for Upload. The server's reply is read only in CloseUpload. The error codes are
        /// the same as in OpenDownload.
        /// </summary>
        public short OpenUpload(string fileName, string uploadUrl)
        {
            string url, outMsg;

            try
            {
                url = FtpRootURL + uploadUrl;
                m_UploadRequest = (FtpWebRequest)WebRequest.Create(url);
                if (!(string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password)))
                    m_Credential = new NetworkCredential(UserName, Password);

                m_UploadRequest.Credentials = m_Credential;
                m_UploadRequest.Method = "STOR";
                // A null Proxy makes the request connect directly rather than through any
                // configured proxy.
                m_UploadRequest.Proxy = null;
                m_RequestStream = m_UploadRequest.GetRequestStream();
                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
            }
            catch (UriFormatException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.WAIT_ABANDONED;//URL_FORMAT_ERROR
            }
            catch (WebException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.ERROR_CONNECTION_REFUSED;//DOWNLOAD_GENERAL_WEB_ERROR
            }
            catch (IOException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.E_DEVICE_RESPONSE_ERROR;//DOWNLOAD_IO_ERROR
            }
        }

        /// <summary>
        /// Deletes the remote file at FtpRootURL + deleteUrl in one call using DELE. A return of 0
        /// means the server accepted the command; a rejection, such as a missing file, returns
        /// -1225 by way of WebException.
        /// </summary>
        public short DeleteFile(string deleteUrl)
        {
            string url, outMsg;
            FtpWebRequest request;
            FtpWebResponse response;

            try
            {
                url = FtpRootURL +  deleteUrl;
                request = (FtpWebRequest)WebRequest.Create(url);
                if (!(string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password)))
                    m_Credential = new NetworkCredential(UserName, Password);

                request.Credentials = m_Credential;
                request.Method = "DELE";
                request.Proxy = null;

                response = (FtpWebResponse)request.GetResponse();
                response.Close();

                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;

            }
            catch (UriFormatException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.WAIT_ABANDONED;//URL_FORMAT_ERROR
            }
            catch (WebException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.ERROR_CONNECTION_REFUSED;//DOWNLOAD_GENERAL_WEB_ERROR
            }
            catch (IOException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.E_DEVICE_RESPONSE_ERROR;//DOWNLOAD_IO_ERROR
            }
        }

        /// <summary>
        /// Finishes an upload. The request stream must be closed before GetResponse, because the
        /// server confirms the transfer only after the data ends. Any exception, including one
        /// caused by OpenUpload not having been called, returns -7.
        /// </summary>
        public short CloseUpload()
        {
            try
            {
                FtpWebResponse response = null;

                m_RequestStream.Close();
                response = (FtpWebResponse)m_UploadRequest.GetResponse();

                if (response != null)
                    response.Close();

                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
            }
            catch (Exception e)
            {
                string outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE;
            }
        }

        /// <summary>
        /// Writes the first NoBbytes bytes of SendBuffer to the open upload stream and can be
        /// called repeatedly between OpenUpload and CloseUpload. NoBbytes must not exceed
        /// SendBuffer.Length, or Write throws an argument exception that is not caught here.
        /// </summary>
        public short Upload(byte[] SendBuffer, int NoBbytes)
        {
           
            string outMsg;
            try
            {
               m_RequestStream.Write(SendBuffer, 0, NoBbytes);
                return (int)SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR;
            }
            catch(UriFormatException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.WAIT_ABANDONED;//URL_FORMAT_ERROR
            }
            catch(WebException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.ERROR_CONNECTION_REFUSED;//DOWNLOAD_GENERAL_WEB_ERROR
            }
            catch(IOException e)
            {
                outMsg = e.Message;
                return (int)SERIALCOMM_ERROR_CODES.E_DEVICE_RESPONSE_ERROR;//DOWNLOAD_IO_ERROR
            }

        }

        /// <summary>
        /// Returns the server's LIST output for FtpRootURL + listUrl, one raw text line per
        /// element, in the server's own format. It returns null both for an empty listing and on a
        /// URL or web error. An IOException propagates, and the finally block still closes the
        /// reader.
        /// </summary>
        public string[] List(string listUrl)
        {
            ArrayList listLines = new ArrayList();
            StreamReader streamReader = null;
            string[] retList = null;
            string outMsg;

            try
            {
                string url = FtpRootURL + listUrl;
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
                if (!(string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password)))
                    m_Credential = new NetworkCredential(UserName, Password);

                request.Credentials = m_Credential;
                request.Method = "LIST";
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                streamReader = new StreamReader(response.GetResponseStream());

                // ReadLine returns null only at end of stream, so every line of the listing is read.
                string line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    listLines.Add(line);
                }

                if (listLines.Count > 0)
                {
                    int i = 0;
                    retList = new string[listLines.Count];
                    foreach (string s in listLines)
                    {
                        retList[i++] = s;
                        if (i >= listLines.Count)
                            break;
                    }
                }
                return retList;
            }
            catch(UriFormatException e)
            {
                outMsg = e.Message;
                return null;
            }
            catch (WebException e)
            {
                outMsg = e.Message;
                return null;
            }
            finally
            {
                if (streamReader != null)
                    streamReader.Close();
            }
        }

        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }

        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }

        /// <summary>
        /// Must be set before any transfer. It is prefixed unchanged to every path, so the
        /// separator between root and path has to be in one of the two strings.
        /// </summary>
        public string FtpRootURL
        {
            get
            {
                return m_FtpRoot;
            }
            set
            {
                m_FtpRoot = value;
            }
        }
    }
       
}
