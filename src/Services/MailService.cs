using System.Net;
using System.Net.Mail;

namespace ERP54Reports.Services
{
    /// <summary>
    /// Sends the worker's failure mails through the "Smtp" settings that Program.cs hands in at
    /// start.
    /// </summary>
    public static class MailService
    {
        private static IConfiguration? _configuration;

        public static void Configure(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Called inside the worker's catch blocks, so it never throws: a mail that cannot be sent
        /// (no settings, no server) is dropped with a line on the console.
        /// </summary>
        public static void SendMail(string subject, string body)
        {
            try
            {
                var smtp = _configuration!.GetSection("Smtp");
                using var client = new SmtpClient(smtp["Host"], Convert.ToInt32(smtp["Port"]))
                {
                    EnableSsl = Convert.ToBoolean(smtp["EnableSsl"]),
                    Credentials = new NetworkCredential(smtp["UserName"], smtp["Password"])
                };
                client.Send(smtp["From"]!, smtp["To"]!, subject, body);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Mail not sent: " + ex.Message);
            }
        }
    }
}
