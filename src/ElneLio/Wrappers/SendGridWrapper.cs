using System;
using System.IO;
using System.Threading.Tasks;
using SendGrid;
using SendGrid.Helpers.Mail;

namespace ElneLio.Wrappers
{
    /// <summary>
    /// Sends report emails through SendGrid. The API key and the sender come from the registry
    /// values SendGridApiKey and SendGridFromEmail; the mail goes to the store's EmailAddress.
    /// </summary>
    public static class SendGridWrapper
    {
        /// <summary>
        /// Sends one HTML email with the file at p_FilePath attached as p_FileName.
        /// </summary>
        public static async Task SendEmail(string p_Subject, string p_HtmlContent, string p_FilePath, string p_FileName)
        {
            try
            {
                var l_Client = new SendGridClient(GlobalModels.ReadRegistryPropertyValue("SendGridApiKey"));
                var l_Message = new SendGridMessage
                {
                    From = new EmailAddress(GlobalModels.ReadRegistryPropertyValue("SendGridFromEmail")),
                    Subject = p_Subject,
                    HtmlContent = p_HtmlContent
                };
                l_Message.AddTo(new EmailAddress(GlobalModels.ReadRegistryPropertyValue("EmailAddress")));
                l_Message.AddAttachment(p_FileName, Convert.ToBase64String(File.ReadAllBytes(p_FilePath)));

                var l_Response = await l_Client.SendEmailAsync(l_Message);
                if (!l_Response.IsSuccessStatusCode)
                {
                    throw new Exception("SendGrid: " + l_Response.StatusCode + " " + await l_Response.Body.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
    }
}
