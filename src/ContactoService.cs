/*
 * Sends the text of a contact form as an HTML mail, and only does so when some network interface
 * is up. The sender and the recipient are the same fixed mailbox, shown under the visitor's name.
 * The visitor's own address travels only in the subject. The HTML body is built by hand and
 * attached as an alternate view, then sent through an SmtpClient whose host comes from
 * configuration. After a successful send, the view's content type is written to the console and
 * the view is disposed.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.NetworkInformation;
using System.Web;


namespace WelraLia.Models
{
    public class ContactoService
    {
        #region CorreoElectronico

        public ContactoService()
        {
            
        }
        /// <summary>
        /// Does nothing when no network interface is up; a failure while building or sending reaches
        /// the caller, so it learns that the mail did not go out.
        /// </summary>
        public void enviarEmail(string nombre, string apellido, string mensaje, string mailContacto)
        {
            //Verificar si tengo acceso a internet
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                try
                {
                    string origen = "contacto@escuela.example";
                    // Both addresses use origen, so the mail reaches the school's own mailbox. The
                    // display name is nombre and apellido joined by one space, e.g. "Ana" and
                    // "Pérez" give "Ana Pérez".
                    MailAddress from = new MailAddress(origen, nombre + " " + apellido);
                    MailAddress to = new MailAddress(origen, nombre + " " + apellido);
                    const string asunto = "Mail de ";
                    // The subject is the constant prefix followed by the visitor's address, which
                    // is the only place that address appears in the mail.
                    string cuerpo = asunto + mailContacto;
                    string strBody = @"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">";
                    strBody += "<HTML><HEAD><META http-equiv=Content-Type content=\"text/html; charset=iso-8859-1\">";
                    // HtmlEncode keeps any markup in the visitor's message from being rendered
                    // inside the body.
                    strBody += @"</HEAD><BODY><DIV><FONT face=Arial color= #000000 size=3>"+HttpUtility.HtmlEncode(mensaje);
                    strBody += "</FONT></DIV></BODY></HTML>";
                    ContentType mimeType = new System.Net.Mime.ContentType("text/html");
                    AlternateView alternate = AlternateView.CreateAlternateViewFromString(strBody, mimeType);
                    // Host, port and TLS come from system.net/mailSettings/smtp in the configuration.
                    SmtpClient smtp = new SmtpClient();
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtp.UseDefaultCredentials = false;
                    // With default credentials off, the login user is the sender address.
                    smtp.Credentials = new System.Net.NetworkCredential(from.Address, "SMTP_PASSWORD");


                    MailMessage m = new MailMessage(from, to);
                    m.Subject = cuerpo;
                    m.Body = strBody;
                    // The using blocks dispose the client and the message after Send, whether it
                    // succeeds or throws.
                    using(smtp)
                    using(m)
                    {
                        m.AlternateViews.Add(alternate);
                        smtp.Send(m);
                    }
                    // This reads the view after the message is disposed. A failed Send skips the
                    // logging and the explicit Dispose below.
                    ContentType ct = alternate.ContentType;
                    Console.WriteLine("Content type");
                    Console.WriteLine(ct.ToString());
                    Console.WriteLine("Boundary {0}",ct.Boundary);
                    Console.WriteLine("CharSet {0}", ct.CharSet);
                    Console.WriteLine("MediaType {0}", ct.MediaType);
                    Console.WriteLine("Name {0}", ct.Name);
                    Console.WriteLine("Parameters: {0}",ct.Parameters.Count);

                    foreach(DictionaryEntry p in ct.Parameters)
                    {
                        Console.WriteLine("{0} = {1}", p.Key, p.Value);
                    }
                    Console.WriteLine();
                    alternate.Dispose();
                   
                }
                catch(Exception)
                {
                    throw;
                }
            }
                      
        }

        #endregion

    }
}
