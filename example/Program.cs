// Does the safety runtime's part for one cycle: cold start, the inputs named on the command line (a
// number is the axis), one cycle, then every output, found by its field attribute as the runtime does.
using System;
using System.Reflection;

var block = new SF_oS_MOTION_Speed_BR();
block.__coldstart();
foreach (var arg in args) {
    if (short.TryParse(arg, out var axis)) {
        block.S_AxisID = axis;
        continue;
    }
    var field = typeof(SF_oS_MOTION_Speed_BR).GetField(arg);
    if (field == null || field.FieldType != typeof(bool) || field.GetCustomAttribute<__FieldAttribute>()?.Type != FieldType.Input) {
        Console.Error.WriteLine($"'{arg}' is not a boolean input of SF_oS_MOTION_Speed_BR.");
        return 1;
    }
    field.SetValue(block, true);
}
block.__SF_oS_MOTION_Speed_BR();
foreach (var field in typeof(SF_oS_MOTION_Speed_BR).GetFields()) {
    if (field.GetCustomAttribute<__FieldAttribute>()?.Type == FieldType.Output) {
        var value = field.GetValue(block);
        Console.WriteLine($"{field.Name} = {(value is ushort code ? $"0x{code:X4}" : value)}");
    }
}
return 0;
