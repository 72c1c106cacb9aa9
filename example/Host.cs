#:project ../src/YxMod.csproj
// The game's part: it loads the mod and runs three frames at 60 FPS.
UnityEngine.Time.unscaledDeltaTime = 1f / 60;
var game = Game.Start();
game.Frame();
game.Frame();
game.Frame();
