/*
 * Labels reflected items by kind, with NULL and two combined kinds.
 */
using System.Runtime.CompilerServices;
public enum ReflectionItemType
{
    NULL,
    INSTANCE,
    CLASS,
    METHOD,
    COLLECTION,
    MethodAndCollection,
    PRIMITIVEINSTANCE,
    InstanceOrClass,
}
