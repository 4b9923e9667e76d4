using System;

namespace AuditionAmpCS
{
	class Program
	{
		// AuditionAmpCS.exe FILE.amp NAME...: tells for each NAME whether the index of FILE lists it.
		internal static int Main(string[] args)
		{
			AmpFile ampFile = new AmpFile();
			if (!ampFile.LoadAmp(args[0]))
			{
				Console.Error.WriteLine("Cannot open " + args[0]);
				return 1;
			}
			for (int i = 1; i < args.Length; i++)
			{
				Console.WriteLine(args[i] + (ampFile.IsTBMExist(args[i]) ? ": found" : ": not found"));
			}
			return 0;
		}
	}
}
