/*
 * Each method makes concrete uses of one UnityEngine.Object operator (the implicit bool
 * conversion, == or !=) and of a StaticFunctionInvoker closed over that operator's parameter types
 * and bool result, calling both of the invoker's Invoke overloads. Ahead-of-time builds therefore
 * get concrete uses of these operators and invoker instantiations. Most name prefixes carry all
 * three operator stubs, and for a given suffix every body is the same, always typed on
 * UnityEngine.Object rather than on the type the prefix names. No method calls another, no state
 * is shared, and no call order is needed, because each stub builds its own null locals and its own
 * invoker.
 */
using UnityEngine;
using Unity.VisualScripting;

#pragma warning disable 219
#pragma warning disable 1591

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        #region UnityEngine.Object


        /// <summary>
        /// [Preserve] keeps this method through Unity's managed code stripping, so its operator and
        /// invoker references stay in player builds; the attribute applies to one method only, so
        /// any stub added to this class needs its own.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LoadPart_op_Implicit()
        {
            // A typed null is enough: the lines below only have to bind to the operator and the
            // generic invoker, so no live Unity object has to exist or be loaded.
            UnityEngine.Object arg0 = null;
            // The cast syntax calls UnityEngine.Object's user-defined implicit bool conversion,
            // which reports whether the object exists; with arg0 null, result is false.
            var result = (bool)arg0;
            // The type arguments mirror the operator's shape, one UnityEngine.Object parameter
            // followed by its bool result. The invoker is built with null for its constructor
            // argument, and that same closed type then carries both Invoke calls below.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // This call passes a leading null and then the operand, so it matches the invoker's
            // overload that takes one explicit argument after the leading one.
            invoker0.Invoke(null, arg0);
            // The shorter overload, which takes only the leading argument, is referenced too, so
            // both Invoke call shapes exist for this closed invoker type.
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stubs need two operands, so they declare two locals and use the two-parameter
        /// form of StaticFunctionInvoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LoadPart_op_Equality()
        {
            // The locals are declared as UnityEngine.Object, so == below binds to
            // UnityEngine.Object's own overload; a local of a derived component type would bind to
            // the same base operator, because those types declare none of their own.
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Unity's == treats two null references as equal, so result is true here. With a live
            // object on one side and null on the other, the result would be false.
            var result = arg0 == arg1;
            // Here both parameters are UnityEngine.Object and the result is bool. The inequality
            // stubs close the invoker over exactly the same types, because == and != have one
            // shared signature.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Argument order follows operand order: arg0 fills the left-hand slot and arg1 the
            // right, the same as in the expression above.
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stubs copy the equality shape exactly; only the operator in the expression
        /// changes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void LoadPart_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // != is the negation of Unity's equality, so two null operands give false. A live
            // object compared with null would give true.
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Within a suffix the body does not vary with the prefix, so a prefix only names the
        /// method. Every name must stay unique across all parts of the partial class, or the class
        /// no longer compiles.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveIsEasyMenu_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // var infers bool from the cast. The method returns void, so the computed value never
            // leaves the method.
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void SaveIsEasyMenu_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void SaveIsEasyMenu_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Covering another type means copying one three-stub group and changing only the prefix;
        /// the bodies need no edit, since they never mention the named type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ExampleControlGUI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void ExampleControlGUI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void ExampleControlGUI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void BasicRigidBodyPush_op_Implicit()
        {
            // Even where the prefix names a component, the local stays UnityEngine.Object, because
            // that is where the operators are declared and where overload resolution finds them.
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void BasicRigidBodyPush_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void BasicRigidBodyPush_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void MobileDisableAutoSwitchControls_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // Unity's bool conversion also yields false for an object that has been destroyed
            // while its C# reference is still non-null. The null local here exercises the plain
            // null case.
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void MobileDisableAutoSwitchControls_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            // No Invoke result is stored; the calls have their effect at the call sites, and the
            // stub returns nothing.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void MobileDisableAutoSwitchControls_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// None of these stubs calls another, so groups can be reordered or regrouped within the
        /// region without changing behaviour.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualButton_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualButton_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualButton_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            // The invoker is a local created anew on every call of the stub, and nothing is cached
            // across stubs or across calls.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualJoystick_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Every stub repeats these two Invoke shapes. Changing the overloads on the invoker
            // type would therefore break each such line, not just this one.
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualJoystick_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualJoystick_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualTouchZone_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualTouchZone_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // With both operands typed UnityEngine.Object, Unity's overload is chosen over
            // reference equality. Casting either operand to object would switch the expression to
            // a plain reference comparison.
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UIVirtualTouchZone_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Readme_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Readme_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Readme_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            // Only the operator token separates this body from the matching equality stub; the
            // invoker instantiation and both Invoke calls are identical.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void TravisGameAssets_StatusEffectsPreview_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void TravisGameAssets_StatusEffectsPreview_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void TravisGameAssets_StatusEffectsPreview_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_FirstPersonController_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_FirstPersonController_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_FirstPersonController_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_StarterAssetsInputs_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            // The implicit-conversion invoker has exactly one parameter type before bool. Giving
            // it two would no longer match the one-operand conversion above it.
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_StarterAssetsInputs_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_StarterAssetsInputs_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_UICanvasControllerInput_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_UICanvasControllerInput_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void StarterAssets_UICanvasControllerInput_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FastScriptReload_Examples_FunctionLibrary_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FastScriptReload_Examples_FunctionLibrary_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FastScriptReload_Examples_FunctionLibrary_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FastScriptReload_Examples_Graph_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FastScriptReload_Examples_Graph_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FastScriptReload_Examples_Graph_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// From here on, the prefixes name UnityEngine.UI component types. Button, Dropdown,
        /// Graphic, GraphicRaycaster and Image all derive from UnityEngine.Object, so the same base
        /// operators apply to them unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Dropdown's stubs keep the UnityEngine.Object typing like every other group; nothing
        /// Dropdown-specific is referenced in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Graphic is itself a base of other UI components, yet its stub still references only
        /// UnityEngine.Object's operators, not anything declared on Graphic.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// GraphicRaycaster is not a drawable Graphic, but the body is still identical, because the
        /// operator lookup depends only on the UnityEngine.Object base.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            // Two null operands again make result false here, matching every other inequality stub
            // in this region.
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var result = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// This is the last stub inside the region; like the other conversion stubs it needs only a
        /// single operand and the one-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            // The region's final null local follows the same pattern: its type is
            // UnityEngine.Object so that the cast below binds to the base conversion.
            UnityEngine.Object arg0 = null;
            var result = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // As in each conversion stub, this closed invoker type is the same one used by every
            // other implicit-bool method in the class.
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        #endregion

        #pragma warning restore 219
        #pragma warning restore 1591
    }
}
