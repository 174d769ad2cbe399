/// <summary>
/// Basic status and control profile block: sends the control bits to one profile instance (the axis)
/// on the safety network and reads that instance's status bits back. Control bit n pairs with status
/// bit n; bit 5 is not used.
/// </summary>
public class SF_oS_PROFILE_BasicStatCtrl {
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate = false;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public byte S_ProfileID = 0;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public short S_InstanceID = 0;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public byte S_ControlID = 0;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public byte S_StatusID = 0;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit0 = false;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit1 = false;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit2 = false;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit3 = false;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit4 = false;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit6 = false;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit7 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit0 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit1 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit2 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit3 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit4 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit6 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit7 = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error = false;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode = 0;

    /// <summary>
    /// Resets every input and output, so no status from an earlier run survives a cold start.
    /// </summary>
    public void __coldstart() {
        Activate = false;
        S_ProfileID = 0;
        // As the wrapper's axis ID: no instance is assigned until the caller assigns one.
        S_InstanceID = -1;
        S_ControlID = 0;
        S_StatusID = 0;
        S_Control_Bit0 = false;
        S_Control_Bit1 = false;
        S_Control_Bit2 = false;
        S_Control_Bit3 = false;
        S_Control_Bit4 = false;
        S_Control_Bit6 = false;
        S_Control_Bit7 = false;
        Ready = false;
        S_Status_Bit0 = false;
        S_Status_Bit1 = false;
        S_Status_Bit2 = false;
        S_Status_Bit3 = false;
        S_Status_Bit4 = false;
        S_Status_Bit6 = false;
        S_Status_Bit7 = false;
        Error = false;
        DiagCode = 0;
    }

    /// <summary>
    /// One cycle. Not activated, or activated with no instance assigned, nothing is sent and every
    /// status bit is false; otherwise the control bits go to the instance and its status bits come back.
    /// </summary>
    public void __SF_oS_PROFILE_BasicStatCtrl() {
        byte status = 0;
        if (!Activate) {
            Ready = false;
            Error = false;
            DiagCode = 0x0000;
        } else if (S_InstanceID < 0) {
            Ready = true;
            Error = true;
            DiagCode = 0xC001;
        } else {
            byte control = (byte)((S_Control_Bit0 ? 0x01 : 0) |
                (S_Control_Bit1 ? 0x02 : 0) |
                (S_Control_Bit2 ? 0x04 : 0) |
                (S_Control_Bit3 ? 0x08 : 0) |
                (S_Control_Bit4 ? 0x10 : 0) |
                (S_Control_Bit6 ? 0x40 : 0) |
                (S_Control_Bit7 ? 0x80 : 0));
            status = SafetyDrive.Exchange(S_ProfileID, S_InstanceID, S_ControlID, S_StatusID, control);
            Ready = true;
            Error = false;
            DiagCode = 0x8000;
        }
        S_Status_Bit0 = (status & 0x01) != 0;
        S_Status_Bit1 = (status & 0x02) != 0;
        S_Status_Bit2 = (status & 0x04) != 0;
        S_Status_Bit3 = (status & 0x08) != 0;
        S_Status_Bit4 = (status & 0x10) != 0;
        S_Status_Bit6 = (status & 0x40) != 0;
        S_Status_Bit7 = (status & 0x80) != 0;
    }
}
