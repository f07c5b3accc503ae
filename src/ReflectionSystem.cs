using System.Reflection;

/// <summary>
/// Returns the name shown for one item of a Dropdown list.
/// </summary>
public delegate string GetItemNameCallback(object baseMaster, object obj);

/// <summary>
/// Reads values by a dotted path of fields, properties and parameterless method calls, such as
/// "GetDatabase().GetIcons()".
/// </summary>
public static class ReflectionSystem
{
    const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Walks the path from obj one step at a time; a step that gives null ends the walk with null.
    /// </summary>
    public static object GetValue(object baseMaster, object obj, string path)
    {
        object current = obj;
        foreach (string step in path.Split('.'))
        {
            if (current == null)
            {
                return null;
            }
            System.Type type = current.GetType();
            if (step.EndsWith("()"))
            {
                MethodInfo method = type.GetMethod(step.Substring(0, step.Length - 2), Flags, null, System.Type.EmptyTypes, null);
                current = method.Invoke(current, null);
                continue;
            }
            FieldInfo field = type.GetField(step, Flags);
            current = field != null ? field.GetValue(current) : type.GetProperty(step, Flags).GetValue(current);
        }
        return current;
    }
}
