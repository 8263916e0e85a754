// The start: builds the scene and reads one command a line from standard input until the input
// ends or the app quits. Settings: --uploadurl URL (default: the upload stand-in on loopback),
// --data DIR (the app's persistentDataPath, default "data").
using System;
using System.IO;

string uploadurl = "http://127.0.0.1:5080/upload";
string data = "data";
for (int i = 0; i + 1 < args.Length; i += 2)
{
    if (args[i] == "--uploadurl") uploadurl = args[i + 1];
    else if (args[i] == "--data") data = args[i + 1];
}
Host host = new Host(Path.GetFullPath(data), uploadurl);
string line;
while ((line = Console.ReadLine()) != null)
{
    if (Console.IsInputRedirected)
    {
        Console.WriteLine("> " + line);
    }
    if (!host.Execute(line))
    {
        break;
    }
}
