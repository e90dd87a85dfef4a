using System;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Plugins;

/// <summary>
/// Does the host's part and no more: a model with a pad footing, the BrimeVia dialog, and, each
/// time the dialog hands its values on (OK or Apply), the plug-in run with them at a picked point
/// on that footing.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main()
    {
        Beam footing = new Beam(new Point(0.0, 0.0, 0.0), new Point(0.0, 0.0, -800.0));
        footing.Type = Beam.BeamTypeEnum.PAD_FOOTING;
        footing.Name = "FOOTING";
        footing.Profile.ProfileString = "2000*2000";
        footing.Material.MaterialString = "C30/37";
        footing.CastUnitType = Part.CastUnitTypeEnum.CAST_IN_PLACE;
        footing.Insert();
        Point picked = new Point(0.0, 0.0, 0.0);

        EventHandler runPlugin = delegate
        {
            StructuresData data = PluginHost.CreateData<StructuresData>(PluginHost.DialogValues);
            BrimeViaPlugin plugin = PluginHost.CreatePlugin<BrimeViaPlugin>(data, footing.Identifier, picked);
            Console.WriteLine("Run returned " + plugin.Run());
            Console.WriteLine("Prompt: " + (Operation.LastPrompt ?? string.Empty));
        };
        PluginHost.ValuesApplied += runPlugin;
        Application.Run(new BrimeVia());
        PluginHost.ValuesApplied -= runPlugin;
    }
}
