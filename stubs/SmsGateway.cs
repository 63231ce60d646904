// Stand-in for the SMS gateway, the remote service that delivers the messages of Send SMS: it writes each
// message with its number, as a line, to the file that the App.config setting SmsGatewayFile names.
using System;
using System.Configuration;
using System.IO;

namespace SmsGateway
{
    public static class SmsClient
    {
        public static void Send(string mobileNo, string message)
        {
            File.AppendAllText(ConfigurationManager.AppSettings["SmsGatewayFile"], mobileNo + "\t" + message.Replace(Environment.NewLine, " ") + Environment.NewLine);
        }
    }
}
