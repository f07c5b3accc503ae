/*
 * Keeps references to UnityEngine.Object's equality and inequality operators and its bool
 * conversion, and to the Visual Scripting StaticFunctionInvoker types built over them, so that
 * ahead-of-time builds keep these generic instantiations. Each [Preserve] method declares default
 * operands, evaluates one operator directly and discards the result. It then builds a
 * StaticFunctionInvoker whose type arguments match that operator and calls two Invoke overloads on
 * it. The type named in each method's prefix only groups the stubs, because every operand is typed
 * as UnityEngine.Object, where the operators are declared and inherited. The methods share no
 * state and need no call order.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] stops Unity's managed code stripping from removing this method even though
        /// nothing shown calls it. The references in its body therefore survive into the build.
        /// </summary>
        [Preserve]
        public static void SickDev_DevConsole_Example_Room2_op_Inequality()
        {
            // Default for a reference type is null, so both operands start as null; no object is
            // ever created here.
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            // Unity's != overload treats two nulls as equal, so this evaluates to false. The
            // discard keeps the call in the body without storing anything.
            _ = arg1 != arg2;
            // The generic arguments follow the operator's signature: two UnityEngine.Object
            // parameters, then bool as the return type last.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The first Invoke argument is the target, left default because the operator is
            // static; the typed operands follow it.
            invoker1.Invoke(default, arg1, arg2);
            // This calls the target-only Invoke overload, so both overloads on this instantiation
            // are referenced, not just the one matching the operator's arity.
            invoker1.Invoke(default);
        }

        /// <summary>
        /// Room3 starts a full set of three stubs, one each for implicit conversion, equality and
        /// inequality, and later types repeat that pattern.
        /// </summary>
        [Preserve]
        public static void SickDev_DevConsole_Example_Room3_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // The explicit cast calls UnityEngine.Object's implicit bool operator, which gives
            // false for a null reference, as it is here.
            _ = (bool)arg1;
            // A bool conversion has one operand, so this instantiation takes a single
            // UnityEngine.Object parameter and a bool result, unlike the three-argument form in
            // the operator stubs.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // The target stays default and the single operand follows it, which matches the
            // conversion's one-parameter shape.
            invoker2.Invoke(default, arg1);
            invoker2.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room3_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            // Both operands are null, so Unity's == overload returns true here; among all the
            // stubs, only the Equality ones have a true discarded result.
            _ = arg1 == arg2;
            // Equality uses the same two-parameter instantiation as inequality, so the generic
            // shape repeats here and the stub differs only in which operator it names.
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker3.Invoke(default, arg1, arg2);
            invoker3.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room3_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // Every invoker local gets its own numbered name across the class, though each is
            // scoped to its method and could reuse one name.
            var invoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker4.Invoke(default, arg1, arg2);
            invoker4.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room4_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // Worked case: arg1 is null, the conversion yields false, and the value is dropped;
            // only the reference to the operator matters.
            _ = (bool)arg1;
            var invoker5 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker5.Invoke(default, arg1);
            invoker5.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room4_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            // This references the same inherited operator as every other Equality stub, because
            // Room4 declares no operator of its own here.
            _ = arg1 == arg2;
            var invoker6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker6.Invoke(default, arg1, arg2);
            invoker6.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room4_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // The invoker takes the operands as typed arguments rather than an object array,
            // matching the generic parameters fixed in the constructor.
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker7.Invoke(default, arg1, arg2);
            invoker7.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room5_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // The bool conversion would also read false for a destroyed Unity object, but with a
            // null default this stub only exercises the null path.
            _ = (bool)arg1;
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker8.Invoke(default, arg1);
            invoker8.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room5_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            // The Room5 Equality stub compares null with null through Unity's overload, which
            // returns true without touching any native object.
            _ = arg1 == arg2;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker9.Invoke(default, arg1, arg2);
            invoker9.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room5_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // Room5's inequality stub closes its set, and the Room6 methods below follow the same
            // three-step body.
            var invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker10.Invoke(default, arg1, arg2);
            invoker10.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room6_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // The cast on a null UnityEngine.Object returns false rather than throwing, so
            // evaluating it needs no live object.
            _ = (bool)arg1;
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker11.Invoke(default, arg1);
            invoker11.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room6_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // The instantiation for Room6's equality has the same type arguments as the one above
            // it, since every operator stub uses UnityEngine.Object operands.
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker12.Invoke(default, arg1, arg2);
            invoker12.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room6_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The two-operand Invoke passes the null operands in declaration order after the
            // default target.
            invoker13.Invoke(default, arg1, arg2);
            invoker13.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room7_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // This conversion is defined on UnityEngine.Object, so Room7 relies on the same
            // inherited operator as every other Implicit stub.
            _ = (bool)arg1;
            var invoker14 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker14.Invoke(default, arg1);
            invoker14.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room7_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // Changing the operand type to a derived class here would not select another operator,
            // because == is resolved to UnityEngine.Object's static overload.
            var invoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker15.Invoke(default, arg1, arg2);
            invoker15.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room7_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Both Invoke overloads are kept on this instantiation, so either call shape has code
            // in an ahead-of-time build.
            invoker16.Invoke(default, arg1, arg2);
            invoker16.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room8_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // Room8's conversion stub casts a null operand to bool, so the discarded value is
            // false.
            _ = (bool)arg1;
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker17.Invoke(default, arg1);
            invoker17.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room8_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // The type arguments list both parameter types and then the bool return type, the same
            // order the operator signature has.
            var invoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker18.Invoke(default, arg1, arg2);
            invoker18.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room8_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // With null on both sides, != here follows Unity's rules and gives false, the inverse
            // of the Equality stub just above.
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker19.Invoke(default, arg1, arg2);
            invoker19.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room9_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // The Room9 stubs follow the same pattern as the Room sets above, and the non-Room
            // types start after this set.
            _ = (bool)arg1;
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker20.Invoke(default, arg1);
            invoker20.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room9_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // Each invoker is created with a default constructor argument, so it is only
            // referenced here and never bound to a specific operator.
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker21.Invoke(default, arg1, arg2);
            invoker21.Invoke(default);
        }

        [Preserve]
        public static void SickDev_DevConsole_Example_Room9_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // This ends the Room stubs; the next groups apply the same three operator references
            // to other component and asset types.
            invoker22.Invoke(default, arg1, arg2);
            invoker22.Invoke(default);
        }

        /// <summary>
        /// DatabaseController's stubs reference the operators it inherits from UnityEngine.Object,
        /// so their bodies are the same as the Room ones.
        /// </summary>
        [Preserve]
        public static void DatabaseController_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)arg1;
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker23.Invoke(default, arg1);
            invoker23.Invoke(default);
        }

        [Preserve]
        public static void DatabaseController_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // The same two-operand instantiation appears again for DatabaseController, because the
            // generic arguments depend only on the operand and result types.
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker24.Invoke(default, arg1, arg2);
            invoker24.Invoke(default);
        }

        [Preserve]
        public static void DatabaseController_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker25.Invoke(default, arg1, arg2);
            invoker25.Invoke(default);
        }

        /// <summary>
        /// DBScriptableObject's stubs still take UnityEngine.Object operands, since the conversion
        /// and comparison operators come from the shared base class.
        /// </summary>
        [Preserve]
        public static void DBScriptableObject_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)arg1;
            var invoker26 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker26.Invoke(default, arg1);
            invoker26.Invoke(default);
        }

        [Preserve]
        public static void DBScriptableObject_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            // Comparing two default references here gives true, the same result as every other
            // Equality stub.
            _ = arg1 == arg2;
            var invoker27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker27.Invoke(default, arg1, arg2);
            invoker27.Invoke(default);
        }

        [Preserve]
        public static void DBScriptableObject_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // The invoker's type arguments are the same for every inequality stub, so this
            // instantiation is identical to those of the other types.
            var invoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker28.Invoke(default, arg1, arg2);
            invoker28.Invoke(default);
        }

        [Preserve]
        public static void AnimationsController_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // The AnimationsController stub casts a null reference to bool, which yields false
            // under Unity's conversion.
            _ = (bool)arg1;
            var invoker29 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker29.Invoke(default, arg1);
            invoker29.Invoke(default);
        }

        [Preserve]
        public static void AnimationsController_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // As in every stub, the target argument stays default because the operator takes no
            // instance.
            invoker30.Invoke(default, arg1, arg2);
            invoker30.Invoke(default);
        }

        [Preserve]
        public static void AnimationsController_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker31.Invoke(default, arg1, arg2);
            invoker31.Invoke(default);
        }

        [Preserve]
        public static void ApplyGravity_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // ApplyGravity's conversion stub keeps the bool operator and its one-parameter invoker
            // for this type's group.
            _ = (bool)arg1;
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker32.Invoke(default, arg1);
            invoker32.Invoke(default);
        }

        [Preserve]
        public static void ApplyGravity_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // Equality for ApplyGravity uses the two-parameter instantiation, with bool as the
            // final type argument.
            var invoker33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker33.Invoke(default, arg1, arg2);
            invoker33.Invoke(default);
        }

        [Preserve]
        public static void ApplyGravity_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The typed Invoke call passes the two null operands after a default target, the same
            // shape as the other inequality stubs.
            invoker34.Invoke(default, arg1, arg2);
            invoker34.Invoke(default);
        }

        [Preserve]
        public static void DamagePopupController_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // DamagePopupController's group opens with the conversion stub, the same three steps
            // as before.
            _ = (bool)arg1;
            var invoker35 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker35.Invoke(default, arg1);
            invoker35.Invoke(default);
        }

        [Preserve]
        public static void DamagePopupController_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // The two-operand invoker repeats here; its type arguments never change between
            // groups.
            var invoker36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker36.Invoke(default, arg1, arg2);
            invoker36.Invoke(default);
        }

        [Preserve]
        public static void DamagePopupController_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker37.Invoke(default, arg1, arg2);
            invoker37.Invoke(default);
        }

        [Preserve]
        public static void Enemy_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // For Enemy, the null operand makes the cast read false, as in every Implicit stub.
            _ = (bool)arg1;
            var invoker38 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker38.Invoke(default, arg1);
            invoker38.Invoke(default);
        }

        [Preserve]
        public static void Enemy_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // The Enemy equality instantiation matches the operator's signature: two
            // UnityEngine.Object inputs and a bool output.
            var invoker39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker39.Invoke(default, arg1, arg2);
            invoker39.Invoke(default);
        }

        [Preserve]
        public static void Enemy_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker40.Invoke(default, arg1, arg2);
            invoker40.Invoke(default);
        }

        [Preserve]
        public static void EnemyAI_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // EnemyAI's stubs reference the operators it inherits from UnityEngine.Object, like
            // every group above.
            _ = (bool)arg1;
            var invoker41 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker41.Invoke(default, arg1);
            invoker41.Invoke(default);
        }

        [Preserve]
        public static void EnemyAI_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker42.Invoke(default, arg1, arg2);
            invoker42.Invoke(default);
        }

        [Preserve]
        public static void EnemyAI_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // Inequality for EnemyAI reuses the two-parameter invoker, and the target-only Invoke
            // call after it keeps that overload too.
            var invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker43.Invoke(default, arg1, arg2);
            invoker43.Invoke(default);
        }

        [Preserve]
        public static void EnemyScriptableObject_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // EnemyScriptableObject still converts through UnityEngine.Object's bool operator, so
            // a null value reads false here as well.
            _ = (bool)arg1;
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker44.Invoke(default, arg1);
            invoker44.Invoke(default);
        }

        [Preserve]
        public static void EnemyScriptableObject_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // The equality invoker for this asset type is built the same way, from a default
            // constructor argument.
            var invoker45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker45.Invoke(default, arg1, arg2);
            invoker45.Invoke(default);
        }

        [Preserve]
        public static void EnemyScriptableObject_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker46.Invoke(default, arg1, arg2);
            invoker46.Invoke(default);
        }

        [Preserve]
        public static void JoinLobbyWindow_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // The lobby window and element stubs begin here with JoinLobbyWindow, using the same
            // bodies as the groups above.
            _ = (bool)arg1;
            var invoker47 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker47.Invoke(default, arg1);
            invoker47.Invoke(default);
        }

        [Preserve]
        public static void JoinLobbyWindow_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker48.Invoke(default, arg1, arg2);
            invoker48.Invoke(default);
        }

        [Preserve]
        public static void JoinLobbyWindow_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // Null compared with null under != gives false, so this discarded result matches the
            // other inequality stubs.
            var invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker49.Invoke(default, arg1, arg2);
            invoker49.Invoke(default);
        }

        [Preserve]
        public static void LobbyContentElement_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // LobbyContentElement's conversion stub takes one null operand, so the discarded
            // result is false.
            _ = (bool)arg1;
            var invoker50 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker50.Invoke(default, arg1);
            invoker50.Invoke(default);
        }

        [Preserve]
        public static void LobbyContentElement_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker51.Invoke(default, arg1, arg2);
            invoker51.Invoke(default);
        }

        [Preserve]
        public static void LobbyContentElement_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // LobbyContentElement's inequality stub calls the typed Invoke overload and then the
            // target-only one, in that order.
            invoker52.Invoke(default, arg1, arg2);
            invoker52.Invoke(default);
        }

        [Preserve]
        public static void LobbyContentWindow_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            _ = (bool)arg1;
            var invoker53 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker53.Invoke(default, arg1);
            invoker53.Invoke(default);
        }

        [Preserve]
        public static void LobbyContentWindow_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            // The LobbyContentWindow equality stub evaluates true for two nulls, and that result
            // is discarded.
            var invoker54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker54.Invoke(default, arg1, arg2);
            invoker54.Invoke(default);
        }

        [Preserve]
        public static void LobbyContentWindow_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            var invoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker55.Invoke(default, arg1, arg2);
            invoker55.Invoke(default);
        }

        [Preserve]
        public static void LobbyListElement_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // LobbyListElement's group uses the same single-parameter conversion invoker as every
            // Implicit stub.
            _ = (bool)arg1;
            var invoker56 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker56.Invoke(default, arg1);
            invoker56.Invoke(default);
        }

        [Preserve]
        public static void LobbyListElement_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 == arg2;
            var invoker57 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker57.Invoke(default, arg1, arg2);
            invoker57.Invoke(default);
        }

        [Preserve]
        public static void LobbyListElement_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;
            _ = arg1 != arg2;
            // The last inequality stub in the class keeps the same generic shape as every earlier
            // one.
            var invoker58 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker58.Invoke(default, arg1, arg2);
            invoker58.Invoke(default);
        }

        [Preserve]
        public static void LobbyListWindow_op_Implicit()
        {
            UnityEngine.Object arg1 = default;
            // LobbyListWindow's conversion stub ends the class: a null cast reads false, then both
            // Invoke overloads on the one-parameter invoker are referenced.
            _ = (bool)arg1;
            var invoker59 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker59.Invoke(default, arg1);
            invoker59.Invoke(default);
        }
    }
}
