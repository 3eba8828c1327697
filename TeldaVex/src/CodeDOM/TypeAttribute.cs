/*
 * Kinds a generated type can be, from class to event handler.
 */
using System;

namespace TeldaVex.CodeDOM
{
    public enum TypeAttribute
    {
        Class,
        Enum,
        Interface,
        Array,
        Generic,
        EventHandler
    }
}
