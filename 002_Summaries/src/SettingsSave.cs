using System;
using Microsoft.Win32;

/// <summary>
/// The program's settings, kept in the registry under RegPath: the user's copy, or the machine-wide
/// copy while WindowsService is true. An unset value reads as "".
/// </summary>
public static class SettingsSave
{
    public static string ProgramAdi = "QuaroRen";

    public static bool WindowsService { get; set; }

    public static string RegPath
    {
        get { return @"SOFTWARE\DCMS\" + ProgramAdi; }
    }

    static RegistryKey Root
    {
        get { return WindowsService ? Registry.LocalMachine : Registry.CurrentUser; }
    }

    public static string AyarGetir(string key)
    {
        using (RegistryKey k = Root.OpenSubKey(RegPath))
        {
            return k == null ? "" : Convert.ToString(k.GetValue(key, ""));
        }
    }

    public static void AyarYaz(string key, string value)
    {
        using (RegistryKey k = Root.CreateSubKey(RegPath))
        {
            k.SetValue(key, value ?? "");
        }
    }
}
