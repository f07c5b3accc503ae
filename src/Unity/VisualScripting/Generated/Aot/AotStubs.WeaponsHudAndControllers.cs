/*
 * Keeps UnityEngine.Object's bool conversion, its == and != operators, and the
 * StaticFunctionInvoker closed generic types that match them reachable in ahead-of-time builds,
 * where code found only through reflection at run time can be stripped or never compiled. Each
 * stub declares operands with their default (null) value, applies the operator once directly, then
 * builds a StaticFunctionInvoker over the same signature and calls two Invoke overloads on it. The
 * methods share no state and need no call order, and nothing in the file calls them. Method name
 * prefixes vary, but every operand is typed UnityEngine.Object, so every stub reaches the same
 * three operators.
 */
using System;
using Unity;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    [Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] from UnityEngine.Scripting tells Unity's managed code stripping to keep this
        /// method even though nothing calls it; without it the stripper may drop the method, and
        /// with it the operator and invoker references its body holds.
        /// </summary>
        [Preserve]
        public static void BulletScriptableObject_op_Implicit()
        {
            // Written as UnityEngine.Object because both System and UnityEngine are imported and
            // each declares an Object type, so a bare Object would be ambiguous and fail to
            // compile; default for a reference type is null.
            UnityEngine.Object arg = default;
            // The cast to System.Boolean binds to UnityEngine.Object's implicit bool operator.
            // Traced with arg null it gives false, and a destroyed object also gives false;
            // result_0 is never read, since the call only has to appear in the body.
            var result_0 = (System.Boolean)arg;
            // StaticFunctionInvoker's type arguments list the parameter type first and the return
            // type last, here one UnityEngine.Object in and a bool out, matching the conversion
            // operator's shape; the constructor gets null through default.
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            // The target is null because an operator is static and has no instance; the second
            // argument is statically UnityEngine.Object, so this binds to the typed
            // single-argument Invoke overload.
            invoker_0.Invoke(null, arg);
            // Supplying only the target binds to a different Invoke overload than the line above,
            // so both entry points of this closed invoker type are referenced from the same
            // method.
            invoker_0.Invoke(null);
        }
        
        /// <summary>
        /// Applies the same pattern to the two-operand equality operator; traced with lhs and rhs
        /// both null, the comparison below gives true.
        /// </summary>
        [Preserve]
        public static void BulletScriptableObject_op_Equality()
        {
            // A null operand is enough here: the operator is static, and these locals only need
            // the right static type for overload resolution.
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // This == is UnityEngine.Object's overload, not plain reference equality: a destroyed
            // object also counts as equal to null, so a destroyed lhs against a null rhs gives
            // true.
            var result_0 = lhs == rhs;
            // Three type arguments now, two UnityEngine.Object operands then the bool result,
            // which makes this a different closed generic type from the two-argument invoker in
            // the conversion stub.
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            // Typed two-argument overload, again with a null target for the static operator; lhs
            // and rhs are passed in the same order as in the operator call above.
            invoker_0.Invoke(null, lhs, rhs);
            // Target-only overload on the three-argument invoker type, matching the pairing used
            // for the conversion stub.
            invoker_0.Invoke(null);
        }
        
        /// <summary>
        /// != is a separate operator overload on UnityEngine.Object, which is why it gets its own
        /// stub rather than being covered by the equality one.
        /// </summary>
        [Preserve]
        public static void BulletScriptableObject_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Value is the negation of ==: both null gives false, and a live object against null
            // gives true.
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// The body matches the BulletScriptableObject stubs exactly; because the operand types are
        /// the same, it references the same operator and the same invoker instantiation.
        /// </summary>
        [Preserve]
        public static void WeaponScriptableObject_op_Implicit()
        {
            UnityEngine.Object arg = default;
            // Traced with a live, not yet destroyed object in arg, this conversion gives true.
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        /// <summary>
        /// Each stub has a distinct name because parameterless methods cannot be told apart by
        /// signature, so two with the same name in AotStubs would not compile.
        /// </summary>
        [Preserve]
        public static void WeaponScriptableObject_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Two references to one live object compare equal; two distinct live objects compare
            // unequal, so this gives false for them.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponScriptableObject_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // With lhs null and rhs a live object, this gives true.
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Every prefix in this class appears as a group of three stubs in the same order,
        /// conversion, then equality, then inequality; that order has no effect on behaviour
        /// because none of them is called here.
        /// </summary>
        [Preserve]
        public static void WeaponController_op_Implicit()
        {
            UnityEngine.Object arg = default;
            // var would infer System.Boolean for result_0 from the cast's target type, the same
            // type as the C# keyword bool.
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponController_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Order of lhs and rhs does not change the result of this operator: null against a
            // live object gives false either way round.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponController_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Reuses the same locals as the equality stub; names like lhs and invoker_0 are scoped
            // to each method, so repeating them across stubs causes no clash.
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Editing one group changes only that group's methods; the groups share no fields or
        /// helpers, so each stands on its own.
        /// </summary>
        [Preserve]
        public static void WeaponSystem_op_Implicit()
        {
            UnityEngine.Object arg = default;
            // The conversion also drives if (arg) style checks on UnityEngine.Object; here its
            // result is assigned instead so the operator call stays in the body.
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponSystem_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Both operands are typed UnityEngine.Object, so the compiler picks
            // UnityEngine.Object's == overload rather than the built-in reference comparison for
            // object.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponSystem_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Same three-stub shape; the prefix changes only the method name, not which operator or
        /// invoker is referenced.
        /// </summary>
        [Preserve]
        public static void WeaponSystemVisual_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponSystemVisual_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Traced with two destroyed objects, this gives true because both count as null.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponSystemVisual_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Another conversion stub; the operand type alone decides which implicit operator the cast
        /// resolves to, and here it is again UnityEngine.Object's.
        /// </summary>
        [Preserve]
        public static void CrosshairUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void CrosshairUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Traced with a live lhs and a destroyed rhs, this gives false, since only the
            // destroyed side counts as null.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void CrosshairUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Every member of this group is static, so no instance of AotStubs is needed to reference
        /// it.
        /// </summary>
        [Preserve]
        public static void GameStatsUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void GameStatsUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Comparing a live object with itself gives true, as the same instance is on both
            // sides.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void GameStatsUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Keeps to the repeated pattern: default operands, one direct operator call, one invoker
        /// over the matching signature, then two Invoke calls.
        /// </summary>
        [Preserve]
        public static void PauseMenuUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void PauseMenuUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // With both operands null, this gives true; the invoker calls below pass those same
            // null values.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void PauseMenuUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// The [Preserve] on each method is separate from the one on the class, so each stub
        /// carries its own.
        /// </summary>
        [Preserve]
        public static void PlayerUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void PlayerUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Equality takes two operands, so this invoker needs three type arguments, while the
            // conversion invoker needed two.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void PlayerUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Nothing in this method reads the invoker's return values, so the calls matter only as
        /// references in the body.
        /// </summary>
        [Preserve]
        public static void ReloadUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void ReloadUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // A destroyed object compared with itself through this operator gives true.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void ReloadUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// The operand is always default here, so the traced results stay fixed: false for the
        /// conversion, true for equality and false for inequality.
        /// </summary>
        [Preserve]
        public static void TargetInfoUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void TargetInfoUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Both operands are null, so this gives true.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void TargetInfoUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Same body as every other conversion stub; only the prefix in the name differs.
        /// </summary>
        [Preserve]
        public static void UI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void UI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // A null compared with a live object through UnityEngine.Object's == gives false.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void UI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// A stub that is kept but never called changes no state, so it has no effect when the
        /// program runs.
        /// </summary>
        [Preserve]
        public static void WarningUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WarningUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Two distinct destroyed objects both count as null under this operator, so they
            // compare equal.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WarningUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// In the two-type-argument invoker, the second type argument, System.Boolean, is the
        /// return type, matching the bool the conversion operator returns.
        /// </summary>
        [Preserve]
        public static void WeaponUI_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponUI_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Traced with lhs and rhs both null, this gives true.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void WeaponUI_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Only the name prefix distinguishes this group; the operands stay UnityEngine.Object, so
        /// the operators reached are unchanged.
        /// </summary>
        [Preserve]
        public static void FirstPersonController_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void FirstPersonController_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Two distinct live objects give false here, because the operator compares identity
            // for objects that still exist.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void FirstPersonController_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Same pattern again; the conversion below gives false for a null arg and true for a live
        /// object.
        /// </summary>
        [Preserve]
        public static void FirstPersonControllerEditor_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void FirstPersonControllerEditor_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Destroyed against null gives true, as at the top of the class.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void FirstPersonControllerEditor_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Like every stub here, it takes no parameters and returns void, so a reference to it only
        /// needs its name.
        /// </summary>
        [Preserve]
        public static void AnimationAdapter_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void AnimationAdapter_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Both operands default to null, so this gives true.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void AnimationAdapter_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// This conversion gives false for both null and destroyed objects, so it cannot tell those
        /// two cases apart.
        /// </summary>
        [Preserve]
        public static void LineRendererAdapter_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void LineRendererAdapter_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // A live lhs against a null rhs gives false.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void LineRendererAdapter_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Same three-stub group; the conversion below gives false for the null arg.
        /// </summary>
        [Preserve]
        public static void ExampleCube_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void ExampleCube_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // Equality of two nulls gives true, so result_0 would be true here if read.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void ExampleCube_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // With both operands null, != gives false, the negation of the equality stub above.
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        /// <summary>
        /// Last group, identical in body to the first; the operators and invoker types it
        /// references are the same ones the BulletScriptableObject stubs reference.
        /// </summary>
        [Preserve]
        public static void Example2CubeMove_op_Implicit()
        {
            UnityEngine.Object arg = default;
            var result_0 = (System.Boolean)arg;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, arg);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void Example2CubeMove_op_Equality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // A destroyed lhs against a null rhs gives true, since the destroyed object counts as
            // null.
            var result_0 = lhs == rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            invoker_0.Invoke(null);
        }
        
        [Preserve]
        public static void Example2CubeMove_op_Inequality()
        {
            UnityEngine.Object lhs = default;
            UnityEngine.Object rhs = default;
            // With two distinct live objects, this gives true.
            var result_0 = lhs != rhs;
            var invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker_0.Invoke(null, lhs, rhs);
            // Target-only Invoke on the three-argument invoker ends the last stub; like the others
            // it returns nothing to use.
            invoker_0.Invoke(null);
        }
    }
}
