using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;

abstract class Program
{
    static void Main(string[] args)
    {

        if (args.Length < 1)
        {
            Console.WriteLine("Aucun argument reçu.");
            return;
        }

        string url = args[0];

        if (!url.StartsWith("darklauncher://"))
        {
            Console.WriteLine("Commande invalide.");
            return;
        }

        // Extrait la commande après darklauncher://
        string command = url.Substring("darklauncher://".Length);
        // Sépare la commande et les arguments
        var parts = command.Split('/');
        if (parts.Length == 0)
        {
            Console.WriteLine("Commande vide après darklauncher://.");
            return;
        }

        string action = parts[0];

        string gameName = parts.Length > 1 ? parts[1] : "";



        bool launcherRunning = Process.GetProcessesByName("DarkLauncher").Length > 0;

        if (launcherRunning)
        {
            // Envoie la commande au launcher déjà lancé
          SendMessageToLauncher(action, gameName);
        }
        else
        {
            // Chemin vers DarkLauncher.exe
            string launcherPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DarkLauncher.exe");
            Process.Start(launcherPath, new[] { $"darklauncher://{action}/{gameName}" });
        }
    }


static void SendMessageToLauncher(string action, string gameName)
{
try
{
    using (var client = new TcpClient("localhost", 5000))
    using (var stream = client.GetStream())
    {

        string message = $"{action}/{gameName}";
        byte[] data = Encoding.UTF8.GetBytes(message);
        // No length prefix or terminator is written, so the end of the message is marked only by
        // the connection closing when the using blocks dispose.
        stream.Write(data, 0, data.Length);
    }
}
catch (Exception ex)
{
    Console.WriteLine($"Impossible de communiquer avec le launcher : {ex.Message}");
}
}
}
