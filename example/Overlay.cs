#:project ../src/Debug2.csproj
// The host's part: activate the log, log each argument, then show what an overlay would read.
using DebugWrapper;

Debug2.ActivateLog();
foreach (string arg in args)
	Debug2.Log(arg);
Console.WriteLine(Debug2.getLog());
