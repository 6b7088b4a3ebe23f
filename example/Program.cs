// Starts scene 0, then plays one typed command a line from standard input to its end.
using System;

Host host = new Host();
Console.Write(host.Do("scene 0"));
string line;
while ((line = Console.ReadLine()) != null)
{
	if (Console.IsInputRedirected)
	{
		Console.WriteLine("> " + line);
	}
	Console.Write(host.Do(line));
}
