// Stand-in for the licence client (its service is not here): it always refuses permission.

/// <summary>The licence check the plug-in asks before it runs; with no licence service it always says no.</summary>
public class Security
{
    private static readonly Security instance = new Security();

    private Security()
    {
        SecretProgramNameString = string.Empty;
        SecretVersionNumberString = string.Empty;
    }

    public static Security GetInstance()
    {
        return instance;
    }

    public string SecretProgramNameString { get; set; }

    public string SecretVersionNumberString { get; set; }

    /// <summary>Always false: no licence service answers here.</summary>
    public bool ObtainPermission(bool showMessage)
    {
        return false;
    }
}
