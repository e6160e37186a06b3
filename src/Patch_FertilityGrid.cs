/*
 * Recolors the medium-fertility cells drawn by the fertility grid's cell drawer to blue, by
 * rewriting that color method when the game starts.
 */
using HarmonyLib;
using RimWorld;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using Verse;

namespace Galsalor
{
    [StaticConstructorOnStartup]
    [HarmonyPatch(typeof(FertilityGrid), "CellBoolDrawerGetExtraColorInt", new System.Type[] { typeof(int) })]
    static class Patch_FertilityGrid
    {
        // Runs once at game load; PatchAll applies every Harmony patch class in this assembly,
        // including this transpiler.
        static Patch_FertilityGrid()
        {
            var harmony = new Harmony("com.galsalor.rimworld.colorblindjoh");
            harmony.PatchAll(Assembly.GetExecutingAssembly());
            Log.Message("Ralderel better not be colorblind no more");
        }

        static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions)
        {
            FieldInfo mediumFertilityColor = AccessTools.Field(typeof(FertilityGrid), "MediumFertilityColor");
            List<CodeInstruction> instructionsList = instructions.ToList();
            for (int i = 0; i < instructionsList.Count; ++i)
            {
                CodeInstruction instruction = instructionsList[i];
                // The call pushes one Color just as the field load did, so the stack stays
                // balanced; a failed field lookup leaves the method unchanged.
                if (instruction.opcode == OpCodes.Ldsfld && mediumFertilityColor != null && mediumFertilityColor.Equals(instruction.operand))
                {
                    yield return new CodeInstruction(OpCodes.Call, typeof(Patch_FertilityGrid).GetMethod("AlternateColor"));
                }
                else
                {
                    yield return instruction;
                }
            }
        }

        // Found by name through GetMethod, so it must stay public, static and parameterless.
        public static Color AlternateColor()
        {
            return Color.blue;
        }
    }
}
