/*
 * Runs Play as a program of its own with dotnet, its working folder a new temporary one, and sends
 * commands through its input; it checks that quitting saves to playerprefs.txt in that folder, and
 * that a second start in the same folder goes on from the saved state.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

// Play started as a program of its own, in a new folder, as a player starts the game
public class StartTests
{
	static string Start(string folder, string commands)
	{
		// The path of the compiled Play assembly is handed to "dotnet exec".
		ProcessStartInfo start = new ProcessStartInfo("dotnet", new[] { "exec", typeof(Play).Assembly.Location });
		start.WorkingDirectory = folder;
		start.RedirectStandardInput = true;
		start.RedirectStandardOutput = true;
		using (Process play = Process.Start(start))
		{
			// Commands joined by "; " are sent one to a line; closing the input then ends the list
			// of commands.
			play.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
			play.StandardInput.Close();
			string output = play.StandardOutput.ReadToEnd();
			play.WaitForExit();
			return output.Replace("\r", "");
		}
	}

	[Fact]
	public void Quitting_saves_and_ends_the_game()
	{
		string folder = Directory.CreateTempSubdirectory("play").FullName;
		string output = Start(folder, "click Avtoshkola.BuyCategory 0; click BrinoCity.QuitGame; show");
		// Only the first scene line is printed: the "show" after quitting is never run.
		Assert.Equal("scene City\n", output);
		string saved = File.ReadAllText(Path.Combine(folder, "playerprefs.txt"));
		// Saved values are written one to a line as key=value.
		Assert.Contains("money=2000\n", saved);
		Assert.Contains("actg=1\n", saved);
		Directory.Delete(folder, true);
	}

	[Fact]
	public void A_new_start_goes_on_where_the_last_one_ended()
	{
		string folder = Directory.CreateTempSubdirectory("play").FullName;
		// The first run buys the antiradar, takes bus 49 to hazar and arrives there, so the second
		// run must find all of that in the save.
		Start(folder, "click Sto.BuyAntiradar; click GarazhMenu.ChangeCar 49; frame; click AvtoVokzal.PlayHazar; click AvtoVokzal.GoToLevel; click Movecar.Acceler; frame 50; enter CarScript hazar");
		string output = Start(folder, "show; frame; show Azsscript");
		Assert.Contains("money 9900 city hazar car 49\n", output);
		Assert.Contains("BBoughtAntiradar", output);
		Assert.Contains("Hazarback", output);
		// The tank starts the second run with 299 and a fraction of a litre, from what the first
		// run burned.
		Assert.Contains("\nfuel = 299.", output);
		Directory.Delete(folder, true);
	}
}
