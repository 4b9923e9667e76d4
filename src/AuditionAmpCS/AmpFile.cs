/*
 * Reads a table of fixed-size records from the end of a binary file, using a count stored near its
 * start, and keeps each record's index, name, size and offset. IsTBMExist only sees names once
 * LoadAmp has run, and each load appends to both lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AuditionAmpCS
{
	//Amp配신포맷分析器
	class AmpFile
	{
		List<AmpHeader> ampFileList = new List<AmpHeader>();
		List<string> ampStringFileList = new List<string>();
		public struct AmpHeader
		{
			public long dwIndex;
			public long dwTbmSize;
			public long dwStartOffset;
			public string szTbmName;
		};

		//加载Amp配置文件
		public bool LoadAmp(string szAmpFile)
		{
			FileStream Amp;
			try
			{
				Amp = File.Open(szAmpFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			}
			catch
			{
				return false;
			}
			using (BinaryReader read = new BinaryReader(Amp))
			{
				read.BaseStream.Seek(0x50, SeekOrigin.Begin);
				uint dwAmpNum = read.ReadUInt32();

				// Each record is 0x48 (72) bytes, so 3 records means the table starts 216 bytes
				// before the end.
				uint dwTotalAmpSize = dwAmpNum * 0x48;

				//从尾部开始定位
				read.BaseStream.Seek(-dwTotalAmpSize, SeekOrigin.End);
				//解析文件
				for (int i = 0; i < dwAmpNum; i++)
				{
					AmpHeader ampHeader = new AmpHeader();
					ampHeader.dwIndex = read.ReadUInt32();
					byte[] szTbmName = read.ReadBytes(0x20);
					// The 32-byte name is padded with NULs, and every NUL is removed.
					ampHeader.szTbmName = Encoding.ASCII.GetString(szTbmName).Replace("\0", String.Empty);
					ampHeader.dwTbmSize = read.ReadUInt32();
					ampHeader.dwStartOffset = read.ReadUInt32();
					ampFileList.Add(ampHeader);
					ampStringFileList.Add(ampHeader.szTbmName);
					// Skips the last 28 bytes of the 72-byte record.
					read.BaseStream.Seek(0x1C, SeekOrigin.Current);

				}
			}
			return true;
		}

		//判断素材是否存在
		public bool IsTBMExist(string szTbmFileName)
		{
			// Matches the whole name exactly and is case-sensitive.
			return ampStringFileList.Contains(szTbmFileName);
		}
	}
}
