/*
 * Checks that running the Galsalor patch class's static constructor logs a message and turns only
 * the medium-fertility cell blue, leaving low and high cells unchanged.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using RimWorld;
using UnityEngine;
using Xunit;

public class ModTests
{
    [Fact]
    public void StartUpPatchesAndMediumCellsTurnBlue()
    {
        var grid = new FertilityGrid(new[] { 0.5f, 1.2f, 2f });
        // Read before the constructor runs, giving the unpatched colours to compare against.
        Color low = grid.CellBoolDrawerGetExtraColorInt(0), high = grid.CellBoolDrawerGetExtraColorInt(2);
        var log = new StringWriter();
        Console.SetOut(log);
        RuntimeHelpers.RunClassConstructor(Type.GetType("Galsalor.Patch_FertilityGrid, Galsalor")!.TypeHandle);
        Assert.Contains("Ralderel better not be colorblind no more", log.ToString());
        Assert.Equal(Color.blue, grid.CellBoolDrawerGetExtraColorInt(1));
        Assert.Equal(low, grid.CellBoolDrawerGetExtraColorInt(0));
        Assert.Equal(high, grid.CellBoolDrawerGetExtraColorInt(2));
    }
}
