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

    /// <summary>
    /// A setting whose name is one of the program's hidden strings.
    /// </summary>
    public static string AyarGetir(int key)
    {
        return AyarGetir(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(key));
    }

    public static void AyarYaz(int key, string value)
    {
        AyarYaz(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(key), value);
    }

    /// <summary>
    /// A value in the sub-key folder of the settings; an unset value reads as "".
    /// </summary>
    public static string AyarGetir2(string folder, string key)
    {
        using (RegistryKey k = Root.OpenSubKey(RegPath + "\\" + folder))
        {
            return k == null ? "" : Convert.ToString(k.GetValue(key, ""));
        }
    }

    public static void AyarYaz2(string folder, string key, string value)
    {
        using (RegistryKey k = Root.CreateSubKey(RegPath + "\\" + folder))
        {
            k.SetValue(key, value ?? "");
        }
    }

    /// <summary>
    /// Removes the sub-key folder with every value in it.
    /// </summary>
    public static void KlasorTemizle(string folder)
    {
        using (RegistryKey k = Root.CreateSubKey(RegPath))
        {
            k.DeleteSubKeyTree(folder, false);
        }
    }
}
