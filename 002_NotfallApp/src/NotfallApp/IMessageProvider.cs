namespace NotfallApp
{
	/// <summary>
	/// MessageType (E-MAIL/SMS)
	/// </summary>
	public enum MessageType { Email, SMS }


	/// <summary>
	/// Platform messaging used for emergency alerts. Callers should check CanSendSms or
	/// CanSendEmail before sending, because a device may support only one of them. All recipients
	/// are passed as a single string separated by semicolons, for example "0151111;0152222" for two
	/// numbers. SendEmailAndSMS opens one shared dialog, so both lists and messages must be ready
	/// beforehand.
	/// </summary>
	public interface IMessageProvider
	{

		/// <summary>
		/// If this is true, the device is able to send an sms
		/// </summary>
		bool CanSendSms { get; }

		/// <summary>
		/// Sends the sms.
		/// </summary>
		/// <param name="receipents">Number of receipents separated with an ";".</param>
		/// <param name="message">Sms Message</param>
		void SendSms(string receipents, string message);

		/// <summary>
		/// If this is true, the device is able to send an mail
		/// </summary>
		bool CanSendEmail { get; }

		/// <summary>
		/// Sends the email.
		/// </summary>
		/// <param name="receipents">Number of receipents separated with an ";".</param>
		/// <param name="message">emailmessage</param>
		/// <param name="subject">Subject of the email</param>
		void SendEmail(string receipents, string message, string subject);

		/// <summary>
		/// Sends an email and its coresponding sms by opening one common dialog.
		/// </summary>
		/// <param name="email_Receipents">receipents (semicolon separated) for email</param>
		/// <param name="email_Message">message for email</param>
		/// <param name="email_Subject">subject for email</param>
		/// <param name="sms_Receipents">receipents (semicolon separated) for sms</param>
		/// <param name="sms_Message">message for sms</param>
		void SendEmailAndSMS(string email_Receipents, string email_Message, string email_Subject, string sms_Receipents, string sms_Message);
	}
}
