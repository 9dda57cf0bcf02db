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
            var n = args.Skip(4).Select(short.Parse).ToArray();
            using (var users = new EPIServerUserAccess())
            {
                users.AddTotblSIDs(tblSID.CreatetblSID(0, args[0], int.Parse(args[1]), bool.Parse(args[2]), int.Parse(args[3]),
                    n[0], n[1], n[2], n[3], n[4], n[5], n[6], n[7]));
                users.SaveChanges();
                foreach (var user in users.tblSIDs)
                    Console.WriteLine(user.Name);
            }
        }
    }
}
