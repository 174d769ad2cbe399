// Stand-in for the drive on the safety network, a device that can't be had here. The addressed axis
// reaches every safe function that its control bits request, so each status bit answers with its
// control bit.

/// <summary>
/// The drive end of one profile instance's control and status exchange.
/// </summary>
public static class SafetyDrive {
    /// <summary>
    /// Sends the control byte to the instance (the axis) under the given profile, control and status
    /// IDs and returns its status byte: status bit n answers control bit n.
    /// </summary>
    public static byte Exchange(byte profileId, short instanceId, byte controlId, byte statusId, byte control) {
        return control;
    }
}
