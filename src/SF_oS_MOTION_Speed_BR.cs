/// <summary>
/// Wraps one nested basic status/control block so that callers can use named speed-related signals
/// instead of numbered bits. Each cycle, the cycle method copies Activate, the axis number and the
/// named control flags into the nested instance, together with three fixed IDs. It then runs that
/// instance and copies its Ready, status bits, Error and DiagCode back out. All working state lives
/// in the nested instance, and this class holds only copies of its inputs and results. Coldstart
/// resets this class's own fields first and then resets the nested instance.
/// </summary>
public class SF_oS_MOTION_Speed_BR {
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate = false;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_SOS = false;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_SS2 = false;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_SLA = false;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Reserved3 = false;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Reserved4 = false;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Reserved6 = false;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Reserved7 = false;
    
    /// <summary>
    /// This value is forwarded unchanged as the nested block's S_InstanceID. Coldstart sets it to
    /// -1 rather than the initializer's 0, so until the caller writes an axis number the nested
    /// block receives -1.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public short S_AxisID = 0;
    
    /// <summary>
    /// This output and all the following ones are plain copies taken from the nested instance after
    /// its cycle runs, so they keep the previous call's values between calls.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SOS = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SS2 = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SLA = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Reserved3 = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Reserved4 = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Reserved6 = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Reserved7 = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error = false;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode = 0;
    
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public int FirstCall = 0;
    
    /// <summary>
    /// The single nested instance does all the evaluation, and its lifetime is tied to this object.
    /// </summary>
    [__FieldAttribute(FieldType.Instance, 500, 191, 0, false)]
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_BasicStatC_5 = new SF_oS_PROFILE_BasicStatCtrl();
    
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0 = false;
    
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static int __CONST_DINT_0 = 0;
    
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0 = false;
    
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1 = 1;
    
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_2 = 2;
    
    [__FieldAttribute(FieldType.Constant, 3, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_3 = 3;
    
    [__FieldAttribute(FieldType.Constant, -1, 0, 0, false)]
    public static short __CONST_SAFEINT_M1 = -1;
    
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0 = 0;
    
    /// <summary>
    /// Every input and output is reset to false or zero, except S_AxisID, which is reset to -1.
    /// Only after that is the nested instance coldstarted.
    /// </summary>
    public void __coldstart() {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        S_AxisID = __CONST_SAFEINT_M1;
        S_Control_SLA = __CONST_SAFEBOOL_0;
        S_Control_Reserved3 = __CONST_SAFEBOOL_0;
        S_Control_Reserved4 = __CONST_SAFEBOOL_0;
        S_Control_Reserved6 = __CONST_SAFEBOOL_0;
        S_Control_Reserved7 = __CONST_SAFEBOOL_0;
        S_Control_SOS = __CONST_SAFEBOOL_0;
        S_Control_SS2 = __CONST_SAFEBOOL_0;
        S_Status_SLA = __CONST_SAFEBOOL_0;
        S_Status_Reserved3 = __CONST_SAFEBOOL_0;
        S_Status_Reserved4 = __CONST_SAFEBOOL_0;
        S_Status_Reserved6 = __CONST_SAFEBOOL_0;
        S_Status_Reserved7 = __CONST_SAFEBOOL_0;
        S_Status_SOS = __CONST_SAFEBOOL_0;
        S_Status_SS2 = __CONST_SAFEBOOL_0;
        SF_oS_PROFILE_BasicStatC_5.__coldstart();
    }
    
    /// <summary>
    /// The nested block's inputs are written, then it is called, and then its outputs are read.
    /// Keeping this order ensures the outputs reflect this call's inputs.
    /// </summary>
    public void __SF_oS_MOTION_Speed_BR() {
        SF_oS_PROFILE_BasicStatC_5.Activate = Activate;
        // The profile, control and status IDs are written as the fixed values 1, 2 and 3 on every
        // call, whatever the inputs are.
        SF_oS_PROFILE_BasicStatC_5.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_BasicStatC_5.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_BasicStatC_5.S_ControlID = __CONST_SAFEBYTE_2;
        SF_oS_PROFILE_BasicStatC_5.S_StatusID = __CONST_SAFEBYTE_3;
        // Named controls map to nested bit positions as SOS to 0, SS2 to 1, SLA to 2, Reserved3 to
        // 3, Reserved4 to 4, Reserved6 to 6 and Reserved7 to 7. The status copy-back from 129
        // onward uses the same positions.
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit0 = S_Control_SOS;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit1 = S_Control_SS2;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit2 = S_Control_SLA;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit3 = S_Control_Reserved3;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit4 = S_Control_Reserved4;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit6 = S_Control_Reserved6;
        SF_oS_PROFILE_BasicStatC_5.S_Control_Bit7 = S_Control_Reserved7;
        // Reading the nested outputs before this call would return the results of the previous
        // cycle.
        SF_oS_PROFILE_BasicStatC_5.__SF_oS_PROFILE_BasicStatCtrl();
        Ready = SF_oS_PROFILE_BasicStatC_5.Ready;
        S_Status_SOS = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit0;
        S_Status_SS2 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit1;
        S_Status_SLA = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit2;
        S_Status_Reserved3 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit3;
        S_Status_Reserved4 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit4;
        S_Status_Reserved6 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit6;
        S_Status_Reserved7 = SF_oS_PROFILE_BasicStatC_5.S_Status_Bit7;
        // Error and DiagCode pass through unchanged, and this block adds no checks of its own.
        Error = SF_oS_PROFILE_BasicStatC_5.Error;
        DiagCode = SF_oS_PROFILE_BasicStatC_5.DiagCode;
    }
}
