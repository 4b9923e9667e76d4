using System;
using System.IO;
using System.Text;
using Xunit;

namespace Patcher.Tests
{
	public class AmpFileTests
	{
		/// <summary>
		/// Runs AuditionAmpCS's Main and returns its exit code and what it printed.
		/// </summary>
		static int RunAmp(out string output, params string[] args)
		{
			TextWriter stdout = Console.Out, stderr = Console.Error;
			StringWriter printed = new StringWriter();
			Console.SetOut(printed);
			Console.SetError(printed);
			try { return AuditionAmpCS.Program.Main(args); }
			finally
			{
				Console.SetOut(stdout);
				Console.SetError(stderr);
				output = printed.ToString();
			}
		}

		[Fact]
		public void NamesAreFoundInTheIndexAtTheEndOnlyWhenTheyMatchExactly()
		{
			// The entry count at 0x50, other data, then one 0x48-byte record per entry: index,
			// NUL-padded 32-byte name, size, offset and 0x1C bytes more.
			string[] names = { "stage01.tbm", "avatar.tbm", "music.tbm" };
			string path = Path.GetTempFileName();
			using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
			{
				writer.Write(new byte[0x50]);
				writer.Write((uint)names.Length);
				writer.Write(new byte[0x100]);
				for (int i = 0; i < names.Length; i++)
				{
					writer.Write((uint)i);
					writer.Write(Encoding.ASCII.GetBytes(names[i].PadRight(0x20, '\0')));
					writer.Write((uint)(100 * i));
					writer.Write((uint)(0x54 + 100 * i));
					writer.Write(new byte[0x1C]);
				}
			}

			string output;
			Assert.Equal(0, RunAmp(out output, path, "avatar.tbm", "missing.tbm", "AVATAR.TBM"));
			Assert.Equal("avatar.tbm: found\nmissing.tbm: not found\nAVATAR.TBM: not found\n", output.Replace("\r", ""));

			// An index that another reader holds open is still read.
			using (File.OpenRead(path))
				Assert.Equal(0, RunAmp(out output, path, "avatar.tbm"));
		}

		[Fact]
		public void AMissingFileCannotBeOpened()
		{
			string output;
			string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Assert.Equal(1, RunAmp(out output, path, "avatar.tbm"));
			Assert.Equal("Cannot open " + path, output.Trim());
		}
	}
}
