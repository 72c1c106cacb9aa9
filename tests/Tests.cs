/*
 * Runs the mod in the game for three frames against a local version file, then checks the
 * download, screen output, splash and background settings and two human states, returning the
 * failure count as exit code.
 */
#:project ../src/YxMod.csproj
using Multiplayer;
using UnityEngine;

// A comma-decimal culture checks that version parsing ignores the current culture.
System.Globalization.CultureInfo.CurrentCulture = new("de-DE");
int passed = 0, failed = 0;
var output = Console.Out;
void Check(string job, bool ok) { if (ok) passed++; else { failed++; output.WriteLine($"failed: {job}"); } }

var file = Path.GetTempFileName();
File.WriteAllText(file, $"KeYong=1;BanBen=2.8;dll={file};");
YxMod.GengXinUrl = file;
var screen = new StringWriter();
// Captures GUI labels, which are printed to the console.
Console.SetOut(screen);
var game = Game.Start();
game.Frame();
game.Frame();
Input.keys.Add(KeyCode.W);
Time.unscaledDeltaTime = 0.02f;
UI_SheZhi.quchuqidonghuamian = NetGame.isServer = NetGame.isClient = true;
Human.all[1].transform.position.y = -200;
game.Frame();

Check("new dll", YxMod.downOK && YxMod.newBanBenHao == 2.8f && screen.ToString().Contains("dll 已下载"));
Check("screens", screen.ToString().Contains("(10,400) W \n(600,100) ●\n(600,100) ●\n(10,430) FPS: 50"));
Check("splash and base", StartupExperienceController.skipped && Application.runInBackground);
Check("fallen player", Human.all[1].transform.position.y == 0);
Check("client", Human.all[0].isClient);
output.WriteLine($"{passed} passed, {failed} failed");
return failed;
