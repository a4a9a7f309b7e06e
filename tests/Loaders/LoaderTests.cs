/*
 * Runs each loader assembly's entry point inside the test process with command-line arguments and
 * checks the symbol file it writes. Every test instance gets its own temporary folder, in which
 * Project writes input files line by line and the loaders write their output. Names then reduces
 * an output file to the first semicolon-separated field of each line not starting with '#'.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
  /// <summary>The TIA symbol loaders run through their own Main against the AGLink stand-in.</summary>
  public class LoaderTests
  {
    private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "loaders-" + Guid.NewGuid().ToString("N"))).FullName;

    private string Project(string name, params string[] lines)
    {
      string file = Path.Combine(dir, name);
      File.WriteAllLines(file, lines);
      return file;
    }

    /// <summary>
    /// Loads the assembly by name and invokes its Main with the whole array as its single argument;
    /// the result is Main's boxed exit code, or null for a Main that returns void.
    /// </summary>
    private static object RunMain(string assembly, params string[] args) =>
      Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { args });

    private string[] Names(string symbolFile) =>
      File.ReadAllLines(symbolFile).Where(l => !l.StartsWith("#")).Select(l => l.Split(';')[0]).ToArray();

    [Fact]
    public void ProjectLoader_WritesFilteredSymbolFile()
    {
      // Only Motor.Speed is expected: the project loader must leave out the entry marked hidden,
      // the lowercase motor.Fan and Valve.Open.
      string project = Project("p.ap16", "Motor.Speed;Real;%DB1.DBD0;speed", "Motor.Hours;DInt;%DB1.DBD6;hours;hidden", "motor.Fan;Bool;%Q0.1", "Valve.Open;Bool;%Q0.0");
      string output = Path.Combine(dir, "out.txt");
      RunMain("TIAProjectLoader", "Line1", project, output, "Motor.*");
      Assert.Equal(new[] { "Motor.Speed" }, Names(output));
    }

    [Fact]
    public void SymbolLoader_TiaProject_WritesFilteredSymbolFile()
    {
      string project = Project("p.ap16", "Motor.Speed;Real;%DB1.DBD0;speed", "Motor.Hours;DInt;%DB1.DBD6;hours;hidden", "Valve.Open;Bool;%Q0.0", "Tank.Level;Int;%IW64");
      string output = Path.Combine(dir, "out.txt");
      // Unlike the project loader, the symbol loader is expected to match without regard to case,
      // to take several patterns separated by ';' and to keep the hidden entry.
      Assert.Equal(0, RunMain("TIASymbolLoader", "TIA_PROJECT", "Line1", project, output, "motor.*;tank*"));
      Assert.Equal(new[] { "Motor.Speed", "Motor.Hours", "Tank.Level" }, Names(output));
    }

    [Fact]
    public void SymbolLoader_OnlinePlc_WritesSymbolsOfThePlc()
    {
      // The file is named after the address argument below, and its Password line matches the
      // password argument; AGLINK_PLC_DIR points the loader at this folder.
      Project("127.0.0.1.plc", "Password=secret", "Motor.Speed;Real;%DB1.DBD0", "Valve.Open;Bool;%Q0.0");
      Environment.SetEnvironmentVariable("AGLINK_PLC_DIR", dir);
      string output = Path.Combine(dir, "plc.txt");
      Assert.Equal(0, RunMain("TIASymbolLoader", "ONLINE_PLC", output, "127.0.0.1", "0", "102", "eCT_HMI", "ePLCEx_AUTO_TIA", "0", "Secure", "true", "secret", "Valve*"));
      Assert.Equal(new[] { "Valve.Open" }, Names(output));
    }

    [Fact]
    public void SymbolLoader_UnknownMode_IsNoSuccess()
    {
      Assert.Equal(18, RunMain("TIASymbolLoader", "TIA_FILE", "Line1", Path.Combine(dir, "p.ap16"), Path.Combine(dir, "out.txt")));
    }

    [Theory]
    [InlineData(11, "TIA_PROJECT", "Line1")]
    [InlineData(15, "ONLINE_PLC", "plc.txt", "127.0.0.1", "0", "102", "eCT_HMI", "ePLCEx_AUTO_TIA", "0", "Unsecure", "false", "wrong")]
    [InlineData(16, "ONLINE_PLC", "plc.txt", "127.0.0.1", "0", "102", "eCT_HMI", "ePLCEx_AUTO_TIA", "0", "Unsecure", "false", "NP")]
    public void SymbolLoader_Failures_GiveTheirExitCodes(int exitCode, params string[] args)
    {
      Project("127.0.0.1.plc", "Password=secret", "Motor.Speed;Real;%DB1.DBD0");
      Environment.SetEnvironmentVariable("AGLINK_PLC_DIR", dir);
      // InlineData gives only a file name for the output, so it is made absolute in this test's
      // folder, and the File.Exists check below looks at the same file.
      if (args.Length > 1 && args[0] == "ONLINE_PLC")
        args[1] = Path.Combine(dir, args[1]);
      Assert.Equal(exitCode, RunMain("TIASymbolLoader", args));
      Assert.False(File.Exists(Path.Combine(dir, "plc.txt")));
    }
  }
}
