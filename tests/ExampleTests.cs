using System;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

/// <summary>The start (README: mono example/bin/Debug/net48/BrimeVia.Example.exe), run in-process.</summary>
public class ExampleTests
{
    /// <summary>OK on the example's dialog hands the values on once; the plug-in runs and the licence stand-in refuses.</summary>
    [Fact]
    public void ExampleRunsAndReportsRefusal()
    {
        Model.Reset();
        PluginHost.DialogValues.Clear();
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Ui.Modal<BrimeVia>(Program.Main, f => Ui.C<Button>(f, "okButton").PerformClick());
        }
        finally
        {
            Console.SetOut(console);
            Model.Reset();
        }
        string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] { "Run returned False", "Prompt: " }, lines); // once, and Run stopped before any prompt
        Assert.Equal(5, PluginHost.DialogValues["cbFrom"]); // the dialog's starting values were handed on
    }
}
