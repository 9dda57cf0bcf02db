using System;
using System.Linq;
using Banner.Models;

namespace Banner.Example
{
    // Adds the user that the arguments describe to tblSID through EPIServerUserAccess, then prints every user's name.
    // Arguments: name type active failedAttempts ip1 ip2 ip3 ip4 ipMask1 ipMask2 ipMask3 ipMask4
    class Program
    {
        static void Main(string[] args)
        {
            var ipParts = args.Skip(4).Select(short.Parse).ToArray();
            using (var users = new EPIServerUserAccess())
            {
                users.AddTotblSIDs(tblSID.CreatetblSID(0, args[0], int.Parse(args[1]), bool.Parse(args[2]), int.Parse(args[3]),
                    ipParts[0], ipParts[1], ipParts[2], ipParts[3], ipParts[4], ipParts[5], ipParts[6], ipParts[7]));
                users.SaveChanges();
                foreach (var user in users.tblSIDs)
                    Console.WriteLine(user.Name);
            }
        }
    }
}
