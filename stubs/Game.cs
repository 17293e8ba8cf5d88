// Stands in for the game, MelonLoader and BTD_Mod_Helper, which no registry serves.
global using Harmony = HarmonyLib;
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Unity.UI_New.InGame;

// The loader's part
new HarmonyLib.Harmony("CardDraw").PatchAll();
new CardDraw.CardDraw().OnApplicationStart();

// The game's part: a round of Blue bloons per number
var rounds = args.Select(n =>
{
    var round = new RoundModel();
    round.AddBloonGroup("Blue", int.Parse(n), 0f, 60f);
    return round;
}).ToArray();
new InGame { model = new GameModel(new RoundSetModel(rounds)) }.StartMatch();
foreach (var round in rounds)
{
    Console.WriteLine(string.Join(" ", round));
}

namespace MelonLoader
{
    public static class MelonLogger
    {
        public static void Msg(string text) => Console.WriteLine(text);
    }
}

namespace BTD_Mod_Helper
{
    public abstract class BloonsTD6Mod
    {
        public virtual void OnApplicationStart()
        {
        }
    }
}

namespace BTD_Mod_Helper.Extensions
{
    public static class InGameExt
    {
        public static GameModel GetGameModel(this InGame inGame) => inGame.model;
    }

    public static class RoundModelExt
    {
        public static void ClearBloonGroups(this RoundModel round) => round.Clear();

        public static void AddBloonGroup(this RoundModel round, string bloon, int count, float start, float end) => round.Add(new(bloon, count, start, end));
    }
}

namespace Il2CppAssets.Scripts.Unity.UI_New.InGame
{
    public record BloonGroupModel(string bloon, int count, float start, float end);

    /// <summary>
    /// In this stub a round is itself a list of bloon groups, while the game's RoundModel keeps its
    /// groups in a bloonGroups array field.
    /// </summary>
    public class RoundModel : List<BloonGroupModel>
    {
    }

    public record RoundSetModel(RoundModel[] rounds);

    public record GameModel(RoundSetModel roundSet);

    public class InGame
    {
        public static InGame instance;
        public GameModel model;

        public void StartMatch() => instance = this;
    }
}
