/*
 * Wraps a System.IO.Ports.SerialPort: Open builds and opens the port from a SERIALCOMMPARA, Read,
 * Write and Flush act only while it is open, and Close shuts it down. Short codes report status: 0
 * for success, -7 when not opened, -6 when nothing is open to close, and -1 when the port is still
 * open after Close. I/O and other exceptions are rethrown as plain Exception with the operation
 * name prepended, plus the port name for Open.
 */
using System;
using System.IO.Ports;



namespace VeltaRen
    
{
    /// <summary>
    /// class for handling the serial com
    /// </summary>
    internal class SerialComm
    {
        private SERIALCOMMPARA m_CommPara;
       		private SerialPort comPort = null;

        /// <summary>
        /// ctor
        /// </summary>
		public SerialComm()
		{
		}



		/// <summary>
		/// The 1 ms read timeout makes Read return almost at once when no byte is waiting; -7 comes
		/// back only when Open completes without the port reporting IsOpen.
		/// </summary>
		public short Open(SERIALCOMMPARA para)
		{
		    
		    try
		    {
		        m_CommPara = para;
		
		        comPort = new SerialPort(para.portName, para.baudRate, para.parity, para.dataBits, para.stopBits);
		       

		        if (comPort != null)
		        {
		            comPort.ReadBufferSize = 1024;
		            comPort.WriteBufferSize = 1024;
		            comPort.ReadTimeout = 1;
		            comPort.Open();
		            if ( comPort.IsOpen )
                    return (0);
		        }
		    }
		    catch (System.IO.IOException ex)
		    {
		        throw new Exception("Open port: " + para.portName + " " + ex.Message);
		    }
		    catch (Exception ex)
		    {
		        throw new Exception("Open port: " + para.portName+ " " + ex.Message);
		    }
		
            return (-7);        // port could not be opened
		}


		public short Close()
		{
		    try
		    {
		      if(comPort != null)
	          {
	              if (comPort.IsOpen)
	              {
	                  comPort.Close();
	                  if ( !comPort.IsOpen )
	                  return (0);
	                  else
                      return (-1);
	                  
	              }
	          }
	        return (-6);
		    }

		    catch (System.IO.IOException ex)
		    {
		        throw new Exception("Closeport: " + ex.Message);
		    }
		    catch (Exception ex)
		    {
		        throw new Exception("Closeport: " + ex.Message);
		    }
		}


		/// <summary>
		/// Reads at most one byte into readData[offset] whatever count says, so callers loop per
		/// byte; a return of 0 means no byte arrived within the 1 ms timeout.
		/// </summary>
		public int Read(ref  byte [] readData, int offset, int count)
		{

		    int numBytes = 0;
		    try
		    {
		        if ((comPort != null) && (comPort.IsOpen == true))
		        {
                    numBytes = comPort.Read(readData, offset, 1 );
		            return numBytes;
		        }
		    }
		    catch (System.TimeoutException e )
		    {
                  // ignore timeouts while reading data.
                // It can't be stopped under the serial port driver because it must wait for the end of a character
                string tmp = e.Message;
                return (0);
		    }
		    
		    catch (System.IO.IOException ex)
		    {
		        throw new Exception("Read: " + ex.Message);
		    }
		    catch (Exception ex)
		    {
		        throw new Exception("Read: " + ex.Message);
		    }
		    return (-7);        // port is not open
		}

		/// <summary>
		/// Writes all count bytes from offset in one call; false only when the port is not open.
		/// </summary>
		public bool Write(byte[] writeData, int offset, int count)
		{
		    try
		    {
		        if ((comPort != null) && (comPort.IsOpen == true))
		        {
		            comPort.Write(writeData, offset, count);
		            return (true);
		        }
		    }
		    catch (System.IO.IOException ex)
		    {
		        throw new Exception("Write: " + ex.Message);
		    }
		    catch (Exception ex)
		    {
		        throw new Exception("Write: " + ex.Message);
		    }
		    return (false);
		}



		/// <summary>
		/// Flush the receive and send buffer
		/// </summary>
		public void Flush()
		{
		    try
		    {
		        if ((comPort != null) && (comPort.IsOpen == true))
		        {
		            comPort.DiscardInBuffer();
		            comPort.DiscardOutBuffer();
		        }
		    }
		    catch (System.IO.IOException ex)
		    {
		         throw new Exception("Flush: " + ex.Message);
		    }
		}
    }
}
