/*
 * Sends a contact mail through ContactoService to a real SMTP server, an aiosmtpd process that
 * keeps what it receives in a Maildir. The test then reads the one stored message back. It checks
 * the sender, recipient and subject headers, and that the text was HTML-encoded into an HTML body.
 * After the server is stopped, a second send must throw.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class ContactoTests : BaseDeDatos
    {
        // The mail server stand-in of the README (aiosmtpd keeping what it receives in a Maildir) on the
        // host and port that App.config's mailSettings name.
        private static Process IniciarServidorDeCorreo(string buzon)
        {
            Process servidor = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox " + buzon) { UseShellExecute = false });
            // Polls up to 100 times, 100 ms apart (about ten seconds), until a TCP connection
            // succeeds; the probe connection is closed at once.
            for (int intento = 0; intento < 100; intento++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 2525))
                    {
                        return servidor;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // The process is killed before the error, so a server that never answered does not
            // stay running.
            servidor.Kill();
            throw new InvalidOperationException("aiosmtpd did not start on 127.0.0.1:2525");
        }

        [Fact]
        public void EnviarEmailLlegaAlServidorComoHtmlYSinServidorFalla()
        {
            string buzon = Path.Combine(Path.GetTempPath(), "welralia-correo-" + Guid.NewGuid().ToString("N"));
            Process servidor = IniciarServidorDeCorreo(buzon);
            try
            {
                new ContactoService().enviarEmail("Ana", "Paz", "<b>Quiero inscribirme</b> & saber horarios", "ana.paz@example.com");
            }
            finally
            {
                // Killing in finally stops the server even when the send throws; WaitForExit makes
                // sure it is gone before the second send, which must find no server.
                servidor.Kill();
                servidor.WaitForExit();
            }

            string[] mensajes = Directory.GetFiles(Path.Combine(buzon, "new"));
            Assert.Single(mensajes);
            // Undoes quoted-printable soft line breaks and "=3D" escapes, so the expected strings
            // can match across wrapped lines.
            string mensaje = File.ReadAllText(mensajes[0]).Replace("=\n", "").Replace("=3D", "=");
            Assert.Contains("From: \"Ana Paz\" <contacto@escuela.example>", mensaje);
            Assert.Contains("To: \"Ana Paz\" <contacto@escuela.example>", mensaje);
            Assert.Contains("Subject: Mail de ana.paz@example.com", mensaje);
            Assert.Contains("content-type: text/html", mensaje);
            // Markup and ampersands in the text arrive as entities inside the FONT wrapper, not as
            // live HTML.
            Assert.Contains("<FONT face=Arial color= #000000 size=3>&lt;b&gt;Quiero inscribirme&lt;/b&gt; &amp; saber horarios</FONT>", mensaje);

            // The server is stopped now, so sending must fail with an exception rather than be
            // lost.
            Assert.ThrowsAny<Exception>(() => new ContactoService().enviarEmail("Ana", "Paz", "Otra vez", "ana.paz@example.com"));
            Directory.Delete(buzon, true);
        }
    }
}
