using System;
using System.Drawing;
using AppConfig;

// Prints the typed settings, then each key given on the command line with its string value.
Console.WriteLine($"AppName={Global.AppName} AppCode={Global.AppCode} CenterDomain={Global.CenterDomain}");
Console.WriteLine($"UserConfFiles={string.Join(" ", Global.UserConfFiles)} DefLocalPort={Global.DefLocalPort}");
Console.WriteLine($"WindowSize={Global.WindowSize.Width}x{Global.WindowSize.Height} TopBar={ColorTranslator.ToHtml(Global.TopBarLColor)},{ColorTranslator.ToHtml(Global.TopBarRColor)}");
foreach (var key in args)
{
    Console.WriteLine($"{key}={Global.ConfigGetStr(key)}");
}
