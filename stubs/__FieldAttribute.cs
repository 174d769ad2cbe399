// Stand-in for the safety runtime's field attribute, which belongs to the runtime that loads generated
// blocks and can't be had here. It keeps only the field's kind, which is what a caller reads to tell
// inputs from outputs; the other four arguments are taken as the generator writes them.
using System;

/// <summary>
/// The kinds of field a generated block declares.
/// </summary>
public enum FieldType {
    Input,
    Output,
    Internal,
    Instance,
    Constant
}

/// <summary>
/// Marks a block's field with its kind for the runtime.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class __FieldAttribute : Attribute {
    public FieldType Type { get; }

    public __FieldAttribute(FieldType type, int value, int arg2, int arg3, bool flag) {
        Type = type;
    }
}
