/*
 * Property value selecting one choice by Key, exposing read-only display text, image strings,
 * choice type, custom data and a validity flag marshalled as one byte.
 */
using System.Runtime.InteropServices;

namespace BriteMex
{
    public interface IChoicePropertyValue : IPropertyValue
    {
        string Key { get; set; }

        string Text { get; }

        string SmallImage { get; }

        string LargeImage { get; }

        ChoiceValueType ChoiceType { get; }

        object CustomData { get; }

        bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get; }
    }
}
