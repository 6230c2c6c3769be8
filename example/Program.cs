/*
 * Builds an SMS send envelope from the two command-line arguments, serializes it with
 * BinaryFormatter into an in-memory stream and reads it back. It then prints the target number
 * plus the length and part count that the deserialized content object computes from its text. With
 * fewer than two arguments it prints usage and exits with 1; any further arguments are ignored.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using PublicEntity;

namespace PublicEntity.Example
{
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: dotnet run --project example -- <target number> <message text>");
                return 1;
            }

            PublicSmsAccountInfo account = new PublicSmsAccountInfo();
            account.AccountName = "example";
            PublicSmsContentInfo content = new PublicSmsContentInfo();
            content.TargetNumber = args[0];
            content.SmsContent = args[1];
            content.SubmitTime = DateTime.Now;
            // The same account instance is referenced from both the content and the envelope.
            content.Account = account;
            PublicSmsDataInfo envelope = new PublicSmsDataInfo();
            envelope.Action = "Send";
            envelope.Time = DateTime.Now;
            envelope.AccountObj = account;
            envelope.Obj = content;

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, envelope);
            // Rewind to the start, since Serialize leaves the position at the end and Deserialize
            // would otherwise have nothing to read.
            stream.Position = 0;
            PublicSmsDataInfo received = (PublicSmsDataInfo)formatter.Deserialize(stream);
            // Obj carries the content, so it is cast back to the type that was stored in it.
            PublicSmsContentInfo message = (PublicSmsContentInfo)received.Obj;
            Console.WriteLine("number: " + message.TargetNumber);
            Console.WriteLine("length: " + message.SmsLength);
            // For example, a 70-character message gives length 70 and 2 parts.
            Console.WriteLine("parts: " + message.SmsCount);
            return 0;
        }
    }
}
