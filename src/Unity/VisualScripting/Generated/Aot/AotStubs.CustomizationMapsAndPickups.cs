#pragma warning disable

namespace Unity.VisualScripting.Generated.Aot
{

    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this method, and with it every member its body references, from being
        /// removed by Unity's code stripping, even though nothing shown calls it.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomisationOptionsDB_op_Equality()
        {
            // A reference type's default is null, so both operands are null; UnityEngine.Object's
            // == treats null and destroyed objects as equal, so null == null gives true here, and
            // the discard drops it.
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            // Closing the invoker over (Object, Object, bool) matches the operator's two
            // parameters and its return type; the null argument means no method is bound.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The target comes first and is null because the operator is static; the two operands
            // follow in parameter order.
            invoker.Invoke(null, left, right);
            // This overload takes only a target, so a second Invoke path of the same closed type
            // is referenced too.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same steps as the equality stub above, but for !=, which gives false when both operands
        /// are null.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomisationOptionsDB_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            // The invoker type is identical to the equality stub's, since both operators take two
            // Objects and return bool.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Covers UnityEngine.Object's implicit conversion to bool, which is false for a null or
        /// destroyed object; with the null default used here the cast gives false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationAnimations_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            // Only one parameter type comes before the bool return here, matching the conversion's
            // single operand.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The null target comes first for this static operator, then the value being
            // converted.
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the CustomizationAnimations prefix; its body still names
        /// UnityEngine.Object, not a type with that prefix.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationAnimations_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Without this line the method would reference only the invoker and no longer the
            // operator itself.
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The only change from the stub above is that != replaces ==.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationAnimations_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub under the CustomizationElement prefix; keep the local's type and the
        /// invoker's first type argument in step so that both refer to the same conversion.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationElement_op_Implicit()
        {
            UnityEngine.Object value = default;
            // Casting a null Object to bool takes the conversion's null case and gives false; it
            // does not throw.
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Two default operands, one == and one invoker with a two-operand Invoke and a target-only
        /// Invoke.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationElement_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// For two nulls, != here gives the opposite of the equality stub: false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationElement_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The CustomizationUI prefix gets the same three stubs as the other groups: conversion,
        /// equality and inequality.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationUI_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            // A null passed to the invoker's constructor here is the same as in every other stub;
            // it is never checked in this body.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the CustomizationUI prefix, identical in body to the other equality
        /// stubs.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationUI_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the CustomizationUI prefix.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CustomizationUI_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both operands are still null when handed over, so the arguments match the comparison
            // on the line above.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub under the GenderSelection prefix; the cast's result is thrown away,
        /// since only the reference to the operator matters to the stripper.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GenderSelection_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The GenderSelection equality stub: both operands start as default, so this compares null
        /// with null.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GenderSelection_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The GenderSelection inequality stub; for two nulls the result is false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GenderSelection_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// CrosshairController conversion stub; like every conversion stub, it casts null and gets
        /// false.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CrosshairController_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            // A single-operand invoker, the same closed type as in the other conversion stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for CrosshairController.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CrosshairController_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for CrosshairController; the body repeats the pattern exactly.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CrosshairController_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// CrosshairScriptableObject conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CrosshairScriptableObject_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CrosshairScriptableObject equality stub; null == null gives true.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CrosshairScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The operands go after the null target in the order the operator declares them: left,
            // then right.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// CrosshairScriptableObject inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void CrosshairScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// GameOverScreen conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GameOverScreen_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Only one value follows the target, because the conversion takes a single operand.
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GameOverScreen equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GameOverScreen_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GameOverScreen inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GameOverScreen_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// GManager conversion stub; the prefix is used as it stands and only names the stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GManager_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GManager equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GManager_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GManager inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void GManager_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            // This is the same two-Object, bool-returning closed type used by every equality and
            // inequality stub in the class.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// WaveScriptableObject conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void WaveScriptableObject_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// WaveScriptableObject equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void WaveScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// WaveScriptableObject inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void WaveScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// LootManager conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void LootManager_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LootManager equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void LootManager_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LootManager inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void LootManager_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// LootScriptableObject conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void LootScriptableObject_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LootScriptableObject equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void LootScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// LootScriptableObject inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void LootScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// MapDisplayElement conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MapDisplayElement_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MapDisplayElement equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MapDisplayElement_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MapDisplayElement inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MapDisplayElement_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// MapScriptableObject conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MapScriptableObject_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MapScriptableObject equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MapScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MapScriptableObject inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MapScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// MultiplayerMapScriptableObject conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MultiplayerMapScriptableObject_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MultiplayerMapScriptableObject equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MultiplayerMapScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MultiplayerMapScriptableObject inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MultiplayerMapScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// SoloGameManager conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SoloGameManager_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoloGameManager equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SoloGameManager_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SoloGameManager inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SoloGameManager_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// ItemPickup conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ItemPickup_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ItemPickup equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ItemPickup_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// ItemPickup inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void ItemPickup_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// PickupSystem conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void PickupSystem_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PickupSystem equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void PickupSystem_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// PickupSystem inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void PickupSystem_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// MoneyPickupScriptableObject conversion stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MoneyPickupScriptableObject_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MoneyPickupScriptableObject equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MoneyPickupScriptableObject_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// MoneyPickupScriptableObject inequality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void MoneyPickupScriptableObject_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// BulletBehaviour conversion stub; its body is the same as every other conversion stub in
        /// the class.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void BulletBehaviour_op_Implicit()
        {
            UnityEngine.Object value = default;
            _ = (bool)value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, value);
            invoker.Invoke(null);
        }

        /// <summary>
        /// BulletBehaviour equality stub.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void BulletBehaviour_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left == right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// BulletBehaviour inequality stub, the last in the class.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void BulletBehaviour_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            _ = left != right;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, left, right);
            // The target-only overload is called last here, as in every stub, after the
            // two-operand call.
            invoker.Invoke(null);
        }
    }

}
