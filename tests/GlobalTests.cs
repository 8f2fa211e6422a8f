/*
 * Checks with xUnit that Global's static fields hold the expected typed settings, that the
 * ConfigGet, ConfigGetStr and ConfigGetInt key lookups return the same values, and how each lookup
 * answers an absent key or a non-numeric value.
 */
using System;
using System.Drawing;
using AppConfig;
using Xunit;

public class GlobalTests
{
    [Fact]
    public void StaticFieldsHoldTheTypedSettings()
    {
        Assert.NotEmpty(Global.AppName);
        // CenterDomain is expected to be a comma-separated list of exactly three entries.
        Assert.Equal(3, Global.CenterDomain.Split(',').Length);
        Assert.Equal(Global.SpeedName + ".exe", Global.SpeedExe);
        Assert.Equal(new[] { "g2", "kf1", "po0" }, Global.UserConfFiles);
        Assert.Equal(11119, Global.DefLocalPort);
        Assert.Equal(new Size(850, 550), Global.WindowSize);
        Assert.Equal(200, Global.TopBarLWidth);
        Assert.Equal(Color.FromArgb(0xf5, 0xf7, 0xfc), Global.TopBarLColor);
        Assert.Equal(Color.FromArgb(0xf9, 0x6b, 0x6b), Global.closeOverBgColor);
    }

    [Fact]
    public void LookupsByKeyReturnTheTableValues()
    {
        Assert.Equal(new Size(850, 550), Global.ConfigGet("WindowSize"));
        // The string lookup gives the integer setting as text, so 11119 comes back as "11119".
        Assert.Equal("11119", Global.ConfigGetStr("DefLocalPort"));
        Assert.Equal(200, Global.ConfigGetInt("TopBarLWidth", 5));
    }

    [Fact]
    public void AbsentKeyGivesNullEmptyOrTheDefault()
    {
        Assert.Null(Global.ConfigGet("NoSuchKey"));
        Assert.Equal(string.Empty, Global.ConfigGetStr("NoSuchKey"));
        Assert.Equal(7, Global.ConfigGetInt("NoSuchKey", 7));
    }

    [Fact]
    public void NonNumericValueMakesConfigGetIntThrow()
    {
        // AppName's text is expected not to parse as an integer, so the call throws instead of
        // returning the default 7.
        Assert.Throws<FormatException>(() => Global.ConfigGetInt("AppName", 7));
    }
}
