// Stand-in for the obfuscator's string runtime and the licence-key helper (outside code that can't be had).
// It decodes nothing: every hidden string comes back as the marker "_" + id, never its text.
// s.cc and r.ca serve the first commit's StringStore (ac.cs), which nothing the program runs calls.
// ah.ef is the secret licence codes are decrypted with: it always refuses, so every start is unlicensed.
using System;

internal static class ac
{
	internal static string de(int id)
	{
		return "_" + id;
	}
}

internal static class StringResolver
{
	internal static string DecodeString(int id)
	{
		return "_" + id;
	}
}

internal static class s
{
	internal static long cc()
	{
		return Environment.TickCount;
	}
}

internal static class r
{
	internal static byte[] ca(byte[] key, byte[] data)
	{
		throw new NotSupportedException("Hidden strings are not decoded.");
	}
}

internal static class ah
{
	internal static string ef()
	{
		throw new NotSupportedException("No licence key.");
	}
}
