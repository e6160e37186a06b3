// Plain stand-in for the game and its engine (Verse, RimWorld, UnityEngine): only what the mod uses.
namespace Verse
{
    public class StaticConstructorOnStartup : System.Attribute { }

    public static class Log
    {
        /// <summary>
        /// Prints to the console, unlike the game, whose Log.Message goes to its in-game log.
        /// </summary>
        public static void Message(string text) => System.Console.WriteLine(text);
    }
}

namespace UnityEngine
{
    public record struct Color(float r, float g, float b)
    {
        public static Color blue => new(0, 0, 1);
    }
}

namespace RimWorld
{
    using UnityEngine;

    public class FertilityGrid(float[] fertility)
    {
        private static readonly Color LowFertilityColor = new(0.6f, 0.4f, 0.2f);
        private static readonly Color MediumFertilityColor = new(0.9f, 0.8f, 0.1f);
        private static readonly Color HighFertilityColor = new(0.1f, 0.7f, 0.1f);

        public Color CellBoolDrawerGetExtraColorInt(int index)
        {
            if (fertility[index] < 1f) return LowFertilityColor;
            if (fertility[index] < 1.5f) return MediumFertilityColor;
            return HighFertilityColor;
        }
    }
}
