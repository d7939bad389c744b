// Stand-in du launcher DarkLauncher, absent ici : écoute le port 5000, affiche ses arguments puis chaque message reçu.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

class DarkLauncher
{
    static void Main(string[] args)
    {
        var listener = new TcpListener(IPAddress.Loopback, 5000);
        listener.Start();
        foreach (string arg in args)
            Console.WriteLine(arg);

        while (true)
        {
            using (var client = listener.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream()))
                Console.WriteLine(reader.ReadToEnd());
        }
    }
}
