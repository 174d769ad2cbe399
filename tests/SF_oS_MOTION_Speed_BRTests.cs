/*
 * Runs the motion block the way the runtime does (cold start, set inputs, one cycle, read outputs)
 * and checks its nested profile instance. The drive stub echoes the control byte, so each expected
 * status output equals its control input when a cycle reaches the drive.
 */
using Xunit;

/// <summary>
/// The block as the runtime calls it: cold start, inputs, one cycle, outputs.
/// </summary>
public class SF_oS_MOTION_Speed_BRTests {
    [Fact]
    public void CycleHandsInputsOnAndCopiesStatusBack() {
        var block = new SF_oS_MOTION_Speed_BR();
        block.__coldstart();
        block.Activate = true;
        block.S_AxisID = 3;
        block.S_Control_SOS = true;
        block.S_Control_SLA = true;
        block.S_Control_Reserved6 = true;
        block.__SF_oS_MOTION_Speed_BR();

        var profile = block.SF_oS_PROFILE_BasicStatC_5;
        // Expects the nested profile block to carry IDs 1, 2 and 3 and to use the axis, 3, as its
        // instance.
        Assert.Equal((1, 2, 3, (short)3), (profile.S_ProfileID, profile.S_ControlID, profile.S_StatusID, profile.S_InstanceID));
        Assert.True(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0x8000, block.DiagCode);
        // SOS, SLA and Reserved6 were set, so the echoed status is true at array positions 0, 2
        // and 5 and false elsewhere.
        Assert.Equal(
            new[] { true, false, true, false, false, true, false },
            new[] { block.S_Status_SOS, block.S_Status_SS2, block.S_Status_SLA, block.S_Status_Reserved3,
                block.S_Status_Reserved4, block.S_Status_Reserved6, block.S_Status_Reserved7 });
    }

    [Fact]
    public void ColdStartClearsEverythingAndLeavesNoAxis() {
        var block = new SF_oS_MOTION_Speed_BR();
        block.__coldstart();
        block.Activate = true;
        block.S_AxisID = 2;
        block.S_Control_SOS = block.S_Control_SS2 = block.S_Control_SLA = block.S_Control_Reserved3 = true;
        block.S_Control_Reserved4 = block.S_Control_Reserved6 = block.S_Control_Reserved7 = true;
        block.__SF_oS_MOTION_Speed_BR();
        // A second cold start after a full cycle shows that no input, output or status survives.
        block.__coldstart();

        // -1 is the unassigned axis, matching the profile block's cold-start instance.
        Assert.Equal(-1, block.S_AxisID);
        Assert.Equal(-1, block.SF_oS_PROFILE_BasicStatC_5.S_InstanceID);
        Assert.False(block.Activate || block.S_Control_SOS || block.S_Control_SS2 || block.S_Control_SLA
            || block.S_Control_Reserved3 || block.S_Control_Reserved4 || block.S_Control_Reserved6 || block.S_Control_Reserved7);
        Assert.False(block.Ready || block.Error || AnyStatus(block));
        Assert.Equal(0, block.DiagCode);

        block.Activate = true;
        // Activating with no axis takes the profile block's no-instance branch: Error with 0xC001,
        // and the status byte stays 0.
        block.__SF_oS_MOTION_Speed_BR();
        Assert.True(block.Error);
        Assert.Equal(0xC001, block.DiagCode);
        Assert.False(AnyStatus(block));
    }

    [Fact]
    public void NotActivatedReportsNothing() {
        var block = new SF_oS_MOTION_Speed_BR();
        block.__coldstart();
        block.S_AxisID = 1;
        block.S_Control_SOS = block.S_Control_SS2 = block.S_Control_Reserved7 = true;
        block.__SF_oS_MOTION_Speed_BR();

        // Control inputs and an axis are set, but without Activate nothing reaches the outputs.
        Assert.False(block.Ready || block.Error || AnyStatus(block));
        Assert.Equal(0, block.DiagCode);
    }

    /// <summary>
    /// True when any status output is set.
    /// </summary>
    static bool AnyStatus(SF_oS_MOTION_Speed_BR block) {
        return block.S_Status_SOS || block.S_Status_SS2 || block.S_Status_SLA || block.S_Status_Reserved3
            || block.S_Status_Reserved4 || block.S_Status_Reserved6 || block.S_Status_Reserved7;
    }
}
