/*
 * Sends plain-text SMTP mail, at most one at a time, through one shared SmtpClient. SendMail
 * builds a MailMessage from an EMAILDATA, marks the class busy and starts SendAsync with a running
 * number as user state. SendCompletedCallback is attached to the client once. It logs the result
 * under that number and marks the class free again.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;

namespace TordeVel
{
	/// <summary>
	/// Versand von E-Mails über SMTP (asynchron, immer nur eine Mail gleichzeitig)
	/// </summary>
	public class EMailClass
	{
		#region Variablen
		private static SmtpClient	smtpClient = new SmtpClient();
		/// <summary>
		/// False from the moment a send starts until SendCompletedCallback runs or SendMail fails;
		/// otherwise true.
		/// </summary>
		private static bool			mailSent = true;
		/// <summary>
		/// Post-incremented per send, so the first mail is numbered 0.
		/// </summary>
		private static int			m_NoEmail = 0;
		private static bool			bInit = false;
		#endregion

		#region Methods
		public EMailClass()
		{
		}

		/// <summary>
		/// Sendet eine Mail mit den angegebenen Daten
		/// </summary>
		/// <param name="maildata">Serverdaten und Empfänger</param>
		/// <param name="Body">Zeilen des Mailtextes</param>
		/// <returns>true, wenn der Versand gestartet wurde</returns>
		public static bool SendMail(EMAILDATA maildata, string[] Body)
		{
			MailMessage message = new MailMessage();
			try
			{
				DebugInfo.AddMessageToLogFile((short)MSGTYPE.DEBUG, "Mail-Test");

				// vorherige Mail noch nicht fertig
				if (!mailSent)
					return false;

				// Set before any field is read, so any later throw reaches the catch, which frees
				// the gate again. Examples are a null ReplyAddress, Account or Password rejected
				// by Trim, or a null Body in the foreach.
				mailSent = false;

				MailAddress from = new MailAddress(maildata.ReplyAddress.Trim(), maildata.DisplayName.Trim());
				smtpClient.Host = maildata.SMTPServer;
				smtpClient.Port = maildata.Port;

				message.From = from;
				message.To.Add(maildata.EmailTo.Trim());
				message.Subject = maildata.Subject.Trim();

				NetworkCredential credential = new NetworkCredential(maildata.Account.Trim(), maildata.Password.Trim());
				smtpClient.Credentials = credential;

				if (!string.IsNullOrEmpty(maildata.EmailToCC))
					message.CC.Add(maildata.EmailToCC.Trim());
				if (!string.IsNullOrEmpty(maildata.EmailToBCC))
					message.Bcc.Add(maildata.EmailToBCC.Trim());

				message.IsBodyHtml = false;
				message.Body = "";
				// Lines are joined with \n, with no trailing newline. While the body is still
				// empty a line is added without a separator, so leading empty lines vanish: {"",
				// "A", "B"} gives "A\nB".
				foreach (string line in Body)
				{
					if (string.IsNullOrEmpty(message.Body))
						message.Body = message.Body + line;
					else
						message.Body = message.Body + "\n" + line;
				}

				if (!string.IsNullOrEmpty(maildata.Attachment))
					message.Attachments.Add(new Attachment(maildata.Attachment.Trim()));

				// Without this guard every call would attach another handler, and each mail would
				// be logged once per attached handler.
				if (!bInit)
					smtpClient.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback);
				bInit = true;

				// Only starts the send; the outcome arrives later through SendCompletedCallback.
				smtpClient.SendAsync(message, m_NoEmail++);
				DebugInfo.AddMessageToLogFile((short)MSGTYPE.DEBUG, "Gesendet");
				return true;
			}
			catch (Exception ex)
			{
				DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "Send Email Failed." + ex.Message);
				mailSent = true;
				return false;
			}
		}

		/// <summary>
		/// Wird aufgerufen, wenn der asynchrone Versand beendet ist
		/// </summary>
		public static void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
		{
			// The cast relies on SendMail passing an int as user state.
			int mailNo = (int)e.UserState;

			if (e.Cancelled)
				Console.WriteLine("Send canceled. (Mail no: " + mailNo.ToString() + " )");

			if (e.Error != null)
			{
				Console.WriteLine("Mail no: " + mailNo.ToString() + "; Error = " + e.Error.ToString());
				DebugInfo.AddMessageToLogFile((short)MSGTYPE.ERROR, "Mail " + mailNo.ToString() + " " + e.Error.Message);
			}
			else
			{
				DebugInfo.AddMessageToLogFile((short)MSGTYPE.DEBUG, "Mail " + mailNo.ToString() + " gesendet");
			}

			// Reached on every outcome, so SendMail accepts the next mail.
			mailSent = true;
		}
		#endregion
	}
}
