/*
 * Declares internal value types that reserve fixed-size blocks for native C++ classes. Most sit in
 * the global namespace, and a few sit in the namespaces e, al and cc. Each type's byte count comes
 * from the Size argument of StructLayout, not from its fields: one private field marks the start,
 * and any bytes beyond it have no managed member. Types marked UnsafeValueType are flagged as
 * holding an unmanaged buffer that might overflow. Nested types only scope names and add no bytes
 * to the struct that encloses them. Warning 0028 is disabled here, before any declaration, and
 * stays off to the end of the file.
 */
#pragma warning disable 0028

#region Native Class lconv

/// <summary>
/// 152 bytes, the largest block in this file; the one long spans only the first 8, leaving 144
/// bytes with no managed field.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 152)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct lconv
{
    private long mData;
}

#endregion

#region Native Class message_module

/// <summary>
/// 48 bytes; the long at offset 0 covers 8 and the remaining 40 have no C# member.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct message_module
{
    private long mData;
}

#endregion

#region Native Class option_header

/// <summary>
/// 88 bytes, the room of eleven 8-byte slots, of which the declared long accounts for one.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct option_header
{
    private long mData;
}

#endregion

#region Native Class option_value

/// <summary>
/// 24 bytes, three times the size of its long field.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct option_value
{
    private long mData;
}

#endregion

#region Native Class outcome

/// <summary>
/// 32 bytes, with 24 past the long.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct outcome
{
    private long mData;
}

#endregion

#region Native Class safe_base

/// <summary>
/// Same 32-byte size and single long as outcome, so the two declarations differ only in name.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct safe_base
{
    private long mData;
}

#endregion

#region Native Class PlatformRecordA

/// <summary>
/// PlatformRecordA, B and C are declared identically, 48 bytes with one long each, so only their
/// names tell them apart.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlatformRecordA
{
    private long mData;
}

#endregion

#region Native Class PlatformRecordB

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlatformRecordB
{
    private long mData;
}

#endregion

#region Native Class PlatformRecordC

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlatformRecordC
{
    private long mData;
}

#endregion

#region Native Class stat

/// <summary>
/// 48 bytes like the platform records, but unlike them it also carries UnsafeValueType.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct stat
{
    private long mData;
}

#endregion

#region Native Class TextBuffer

/// <summary>
/// Size 8 equals the long, so the field spans the whole struct with no spare bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct TextBuffer
{
    private long mData;
}

#endregion

#region Native Class str_index_node

/// <summary>
/// 24 bytes, of which the long covers the first 8.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct str_index_node
{
    private long mData;
}

#endregion

#region Native Class tagMSG

/// <summary>
/// 48 bytes behind one long, so 40 bytes have no managed field.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagMSG
{
    private long mData;
}

#endregion

#region Native Class tagPROPVARIANT

/// <summary>
/// A 24-byte outer block. Its three nested groups, Payload, Alt and Wide, repeat one shape: a
/// 24-byte explicit type declares a 24-byte sequential body, and that body declares a 16-byte
/// explicit core.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagPROPVARIANT
{
    /// <summary>
    /// Covers bytes 0 to 7 of the 24.
    /// </summary>
    private long mData;

    /// <summary>
    /// Explicit layout requires a FieldOffset on every field, and its only field sits at 0. Bytes 8
    /// to 23 therefore have no member, and UnsafeValueType flags the type as holding an unmanaged
    /// buffer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct PropVariantPayload
    {
        /// <summary>
        /// Offset 0 puts the long at the very start; a second field also placed at 0 would overlap
        /// it, as members of a C union do.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long mData;

        /// <summary>
        /// Same 24 bytes as the type that declares it, but sequential, so any fields would follow
        /// declaration order instead of set offsets.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct PropVariantPayloadBody
        {
            private long mData;

            /// <summary>
            /// 16 bytes, 8 fewer than the body that declares it; explicit again, with its long at
            /// offset 0.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct PropVariantPayloadBodyCore
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long mData;
            }
        }
    }

    /// <summary>
    /// Same layout kind, size and attributes as PropVariantPayload; the attributes are listed in
    /// another order, which has no effect.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct PropVariantAlt
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long mData;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct PropVariantAltBody
        {
            private long mData;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct PropVariantAltBodyCore
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long mData;
            }
        }
    }

    /// <summary>
    /// Third copy of the same 24, 24 and 16 byte shape.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct PropVariantWide
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long mData;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct PropVariantWideBody
        {
            private long mData;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct PropVariantWideBodyCore
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long mData;
            }
        }
    }
}

#endregion

#region Native Class tagRECT

/// <summary>
/// 16 bytes on a 4-byte int, so the member leaves 12 bytes, room for three more ints.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagRECT
{
    private int mData;
}

#endregion

#region Native Class tagTEXTMETRICA

/// <summary>
/// 56 bytes behind one 4-byte int; the W form below is 4 bytes larger at 60.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct tagTEXTMETRICA
{
    private int mData;
}

#endregion

#region Native Class tagTEXTMETRICW

/// <summary>
/// 60 bytes with the same int-first layout as tagTEXTMETRICA, leaving 56 bytes past the field.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 60)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagTEXTMETRICW
{
    private int mData;
}

#endregion

#region Native Class tagVARIANT

/// <summary>
/// Same outer size and three-group pattern as tagPROPVARIANT, with one more level: each 16-byte
/// core declares a 16-byte sequential inner type.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagVARIANT
{
    private long mData;

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct VariantPayload
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long mData;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct VariantPayloadBody
        {
            private long mData;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct VariantPayloadBodyCore
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long mData;

                /// <summary>
                /// Equal in size to its core, 16 bytes, but sequential; its long covers the first
                /// half.
                /// </summary>
                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
                [System.Runtime.CompilerServices.NativeCppClass]
                internal struct VariantPayloadBodyCoreInner
                {
                    private long mData;
                }
            }
        }
    }

    /// <summary>
    /// Repeats VariantPayload's shape down to the 16-byte inner type, with the attributes in
    /// another order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct VariantAlt
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long mData;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct VariantAltBody
        {
            private long mData;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct VariantAltBodyCore
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long mData;

                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
                [System.Runtime.CompilerServices.NativeCppClass]
                internal struct VariantAltBodyCoreInner
                {
                    private long mData;
                }
            }
        }
    }

    /// <summary>
    /// Third group of the same 24, 24, 16 and 16 byte nesting.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 24)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct VariantWide
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private long mData;

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
        [System.Runtime.CompilerServices.NativeCppClass]
        internal struct VariantWideBody
        {
            private long mData;

            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct VariantWideBodyCore
            {
                [System.Runtime.InteropServices.FieldOffset(0)]
                private long mData;

                [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
                [System.Runtime.CompilerServices.NativeCppClass]
                internal struct VariantWideBodyCoreInner
                {
                    private long mData;
                }
            }
        }
    }
}

#endregion

#region Native Class timespec

/// <summary>
/// 16 bytes marked UnsafeValueType; the long fills the first half.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct timespec
{
    private long mData;
}

#endregion

#region Native Class tm

/// <summary>
/// 36 bytes, room for nine 4-byte ints; the declared int covers only the first.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tm
{
    private int mData;
}

#endregion

#region Native Class type_info

/// <summary>
/// 24 bytes marked UnsafeValueType, with 16 past its long.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct type_info
{
    private long mData;
}

#endregion

#region Native Class unknown_text_pointer

/// <summary>
/// Exactly 8 bytes, so its single long spans the whole struct, as with TextBuffer.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct unknown_text_pointer
{
    private long mData;
}

#endregion

namespace e
{
    #region Native Class e::LanguageSupport

    /// <summary>
    /// Declared inside namespace e, so its full name is e.LanguageSupport; its long fills all 8
    /// bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct LanguageSupport
    {
        private long Source;
    }

    #endregion
}

namespace al
{
    #region Native Class al::DimensionsInternal

    /// <summary>
    /// al.DimensionsInternal takes 40 bytes with UnsafeValueType, so 32 bytes lie past its long.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DimensionsInternal
    {
        private long Source;
    }

    #endregion
}

namespace cc
{
    #region Native Class cc::MessageBoxAdapter

    /// <summary>
    /// cc.MessageBoxAdapter takes 24 bytes; its long covers the first 8.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct MessageBoxAdapter
    {
        private long Source;
    }

    #endregion
}
