// Stand-in for the plug-in maker's hidden string table, whose data is not in the project: it returns a token made from the id alone and decodes nothing.

public static class StringTable
{
    /// <summary>"ctl" followed by the id: distinct for each id, no hidden text behind it.</summary>
    public static string ayc(int id)
    {
        return "ctl" + id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
