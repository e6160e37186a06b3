// Does the game's part: runs the mod's start-up, then asks the fertility overlay for each given cell's colour.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

foreach (var type in Assembly.Load("Galsalor").GetTypes().Where(t => t.IsDefined(typeof(Verse.StaticConstructorOnStartup))))
    RuntimeHelpers.RunClassConstructor(type.TypeHandle);
var grid = new RimWorld.FertilityGrid(args.Select(float.Parse).ToArray());
for (int i = 0; i < args.Length; i++)
    Console.WriteLine($"{args[i]}: {grid.CellBoolDrawerGetExtraColorInt(i)}");
