/*
 * Runs Program end to end for each row: the args string is split on spaces, the lines feed stdin,
 * and all console output, with trailing whitespace trimmed, must equal the expected text.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
	[Theory]
	[InlineData("2 menu", "BuyItemCash 450\nBuyItemMedal 97\nRemoveads\nBuyItemCash 100",
		"Level_One_info active: True\nbilling started\nLevel_One_info playing\ncash450: unpaid\ncash450\n97medals: unpaid\n97medals\nremoveads: unpaid\ncash100: unknown product\ncash100")]
	[InlineData("3 menu", "RewardCash=210\nCashADs\nCashADs\nRewardMedal=45\nMedalAdds\nRewardCash=5\nStart\nCashADs",
		"other_level_info active: True\nbilling started\nTxtDoller: 210\nTxtDoller: 210\nTxtMedal: 45\nTxtDoller: 210")]
	[InlineData("3 replay", "", "TargetTaskText active: True\nFlyingCamera active: True\nLevel playing\nbilling started")]
	public void Job(string args, string lines, string printed)
	{
		var output = new StringWriter();
		// Redirects the process-wide console, so every write during Main, including the stubs'
		// prints, is captured.
		Console.SetOut(output);
		Console.SetIn(new StringReader(lines));
		Program.Main(args.Split(' '));
		Assert.Equal(printed, output.ToString().TrimEnd());
	}
}
