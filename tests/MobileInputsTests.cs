/*
 * Unit tests that build a fresh scene in the constructor, call the component's handlers directly
 * as button events would, and check its public fields and the SmoothFollow it drives. WorkFlags
 * and WorkHandlers list the eleven work modes in the same order, so index i of one pairs with
 * index i of the other.
 */
using System;
using System.Linq;
using UnityStandardAssets.Utility;
using Xunit;

public class MobileInputsTests
{
    readonly DORMEVIK_MobileInputs inputs;
    readonly SmoothFollow follow;

    /// <summary>
    /// xUnit makes a new instance for each fact, so no test sees state left by another.
    /// </summary>
    public MobileInputsTests()
    {
        (inputs, follow) = Scene.Build();
    }

    bool[] WorkFlags()
    {
        return new[] { inputs.work, inputs.work1, inputs.work2, inputs.work3, inputs.work4, inputs.work5,
            inputs.work6, inputs.work7, inputs.work8, inputs.work9, inputs.truckWork };
    }

    Action<bool>[] WorkHandlers()
    {
        return new Action<bool>[] { inputs.Work, inputs.Work1, inputs.Work2, inputs.Work3, inputs.Work4, inputs.Work5,
            inputs.Work6, inputs.Work7, inputs.Work8, inputs.Work9, inputs.TruckWork };
    }

    [Fact]
    public void DriveHandlersStoreTheValueGiven()
    {
        inputs.Race(1);
        inputs.Steer(-1);
        inputs.Up(true);
        inputs.Down(true);
        inputs.HandBreak_OnClick(true);
        Assert.Equal((1, -1, true, true, true), (inputs.race, inputs.steer, inputs.up, inputs.down, inputs.handBreak));
        inputs.Race(0);
        inputs.Steer(0);
        inputs.Up(false);
        inputs.Down(false);
        inputs.HandBreak_OnClick(false);
        Assert.Equal((0, 0, false, false, false), (inputs.race, inputs.steer, inputs.up, inputs.down, inputs.handBreak));
    }

    [Fact]
    public void EachWorkModeSetsItsOwnFlagAndClearsTheOtherTen()
    {
        var handlers = WorkHandlers();
        // Every pair is tried: other is switched on first, then chosen. For example, with other 5
        // and chosen 2, only index 2 may stay true. The case where other equals chosen checks that
        // repeating a mode keeps it on.
        for (int chosen = 0; chosen < handlers.Length; chosen++)
        {
            for (int other = 0; other < handlers.Length; other++)
            {
                handlers[other](true);
                handlers[chosen](true);
                Assert.Equal(Enumerable.Range(0, 11).Select(i => i == chosen), WorkFlags());
            }
        }
        // The loop ends with TruckWork on, and Work with false must still leave every flag off.
        inputs.Work(false);
        Assert.DoesNotContain(true, WorkFlags());
    }

    [Fact]
    public void WorksButtonTurnsEveryModeOffAndLeavesTheCover()
    {
        inputs.TruckCover(true);
        foreach (var handler in WorkHandlers())
        {
            handler(true);
            inputs.WorksButton_OnClick();
            Assert.DoesNotContain(true, WorkFlags());
            Assert.True(inputs.truckCover);
        }
    }

    [Fact]
    public void TruckCoverLeavesTheWorkModeAsItIs()
    {
        inputs.Work3(true);
        inputs.TruckCover(true);
        Assert.True(inputs.truckCover && inputs.work3);
        inputs.TruckCover(false);
        Assert.True(!inputs.truckCover && inputs.work3);
    }

    [Fact]
    public void CameraChangeCyclesTheViewpoints()
    {
        // Build makes four viewpoints, so the fourth change wraps back to index 0. Each change
        // must also set distance 0.7 and height 0.11.
        foreach (var expected in new[] { 1, 2, 3, 0, 1 })
        {
            inputs.CameraChange();
            Assert.Same(inputs.cameraPosition[expected], follow.target);
            Assert.Equal((0.7f, 0.11f), (follow.distance, follow.height));
        }
    }
}
