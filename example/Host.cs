/*
 * Starts the game with the mod and renders three frames at 60 FPS.
 */
#:project ../src/YxMod.csproj
UnityEngine.Time.unscaledDeltaTime = 1f / 60;
var game = Game.Start();
game.Frame();
game.Frame();
game.Frame();
