// Stand-in for the game Human: Fall Flat: its humans, startup splash and network roles, and Game.Start(), the game loading the mod.
using Multiplayer;
using UnityEngine;

public class Human : MonoBehaviour
{
    public static List<Human> all;
    public bool isClient;
}

public static class StartupExperienceController
{
    public static bool skipped;
    public static void SkipStartupExperience() { skipped = true; }
}

public static class Game
{
    public static GameObject Start()
    {
        var gameObject = new GameObject();
        NetGame.instance = gameObject.AddComponent<NetGame>();
        Human.all = new() { gameObject.AddComponent<Human>(), gameObject.AddComponent<Human>() };
        Human.all[1].transform.position.x = 30;
        NetGame.instance.local.players.Add(new NetPlayer { human = Human.all[0] });
        gameObject.AddComponent<YxMod>();
        return gameObject;
    }
}

namespace Multiplayer
{
    public class NetGame : MonoBehaviour
    {
        public static NetGame instance;
        public static bool isServer, isLocal, isClient;
        public NetHost local = new();
    }

    public class NetHost { public List<NetPlayer> players = new(); }

    public class NetPlayer { public Human human; }
}
