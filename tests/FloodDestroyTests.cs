/*
 * Runs Main on space-split arguments and compares the captured console output with the expected
 * rows.
 */
using System;
using System.IO;
using Xunit;

public class FloodDestroyTests
{
	[Theory]
	[InlineData("1 0 RRG RGR BRR", "..G\n.GR\nBRR\n")]
	[InlineData("2 2 YYY YBY Y.Y", "...\n.B.\n...\n")]
	public void DestroysTheRegionJoinedSideBySide(string args, string left)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args.Split(' '));
		// A message line must come before the grid rows.
		Assert.Equal("Double colors found.\n" + left, output.ToString());
	}
}
