using MelonLoader;
using BTD_Mod_Helper;
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Unity.UI_New.InGame;

namespace CardDraw
{

    public class CardDraw : BloonsTD6Mod
    {
        public override void OnApplicationStart()
        {
            // This is an example log message for when the game has loaded
            base.OnApplicationStart();
            MelonLogger.Msg("One Red Bloon");
        }

        // Add our BloonRoundPatch
        [Harmony.HarmonyPatch(typeof(InGame), nameof(InGame.StartMatch))]
        public class BloonRoundPatch
        {
            // This method is called after the map has loaded 
            [Harmony.HarmonyPostfix]
            public static void Postfix()
            {
                // loop over our game model's rounds (we're re-defining the rounds here)
                foreach (var round in InGame.instance.GetGameModel().roundSet.rounds)
                {
                    // Existing groups are cleared first, so each round holds nothing but the group
                    // added below; without this the Red bloon would only be added on top of the
                    // normal waves.
                    round.ClearBloonGroups();

                    // One Red bloon per round.
                    round.AddBloonGroup("Red", 1, 0f, 60f);
                }
            }
        }
    }

}
