/*
 * Holds a set of parameterless static stubs that apply UnityEngine.Object's equality, inequality
 * or bool-conversion operator to default operands. Each stub then builds a StaticFunctionInvoker
 * closed over the same operand and result types and calls Invoke on it twice. No stub calls
 * another, returns a value or touches shared state, so they have no required order. The method
 * name picks out a type and an operator, but the operands are always typed as Object, so every
 * stub binds Object's operator. Unity's Preserve attribute keeps each stub from being stripped, so
 * the operator calls and closed generic invoker types it names stay referenced in the build.
 */
using System;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

#pragma warning disable 219

namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.PreserveAttribute]
    public partial class AotStubs
    {
        /// <summary>
        /// Despite StyleSheet in its name, this stub compares two values typed as Object, so the
        /// operator it reaches is the one UnityEngine.Object declares, and the same holds for every
        /// named type below.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
              // Object is the file's alias for UnityEngine.Object, not the System.Object that the
              // System import would otherwise supply. That is why ==, != and the (bool) cast bind
              // to Unity's operators; the cast would not compile against System.Object.
              // default(Object) is the null reference, so both operands start out null.
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              // Type arguments follow the operator's shape: two Object operands, then the bool
              // result. The one-operand conversion stubs change only this list, closing the
              // invoker as <Object, bool> instead.
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              // Passes one value per operand type argument after the leading null, two here,
              // matching the comparison above.
              i0.Invoke(null, arg0, arg1);
              // The second call passes only the leading null, so it resolves to a different Invoke
              // overload than the line above; each stub therefore references both overloads of its
              // closed invoker type.
              i0.Invoke(null);
        }
        /// <summary>
        /// op_Implicit, op_Equality and op_Inequality in these method names are the special names
        /// C# gives an implicit conversion, == and !=. Each suffix tells which operator the body
        /// applies.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
              Object arg0 = default(Object);
              // The member is declared implicit, and an explicit cast may still invoke it, which
              // states the bool target outright. Unity's conversion reports whether the object
              // exists, so for the null arg0 v0 is false.
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              // The conversion has one operand, so this call supplies a single value after the
              // leading null, unlike the two-value call in the comparison stubs.
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Under Unity's operator, null == null is true. The != stubs compute false for the
              // same pair of defaults.
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        /// <summary>
        /// Every type between the first and the last stub gets three stubs in this order:
        /// conversion, equality, inequality. A new type added in the same pattern would need all
        /// three bodies.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        /// <summary>
        /// The PanelTextSettings stubs repeat the ThemeStyleSheet bodies line for line. A change to
        /// the operand or invoker pattern has to be copied into each stub, since none delegates to
        /// a shared helper.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              // Same <Object, bool> closure as every conversion stub, so this line names the same
              // closed generic type as the one on ThemeStyleSheet.
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
              // default(Object) is null, so this stub never creates or loads a VisualTreeAsset;
              // only the operator and invoker references matter.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Same pair of nulls as the other inequality stubs, so v0 is false.
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit()
        {
              // The conversion on a null reference returns false rather than throwing, because
              // Unity's bool operator treats null as a missing object.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        /// <summary>
        /// From here the names leave the UIElements namespace for other engine types, but the
        /// bodies keep the same three shapes and the same Object operands.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Equality with both sides null gives true. If one side held a live object and the
              // other null, the result would be false.
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        /// <summary>
        /// The Video segment in these names belongs to the type's full name only. The bodies make
        /// no use of any video type; arg0 is declared as Object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // v0 is true here, for the same reason as every other equality stub fed two default
              // operands.
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
              Object arg0 = default(Object);
              // Each conversion stub allocates one invoker and calls Invoke twice. No result from
              // either call is stored.
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Both operands are the same null reference, so Unity's != reports them equal and v0
              // is false. A live object compared with null would give true.
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Implicit()
        {
              // WindZone's conversion stub uses the same single-operand shape; its v0 is false for
              // the null default.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void UnityEngine_WindZone_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        /// <summary>
        /// The remaining stubs name types outside the UnityEngine namespace, yet their bodies are
        /// unchanged. The operators applied are UnityEngine.Object's, not anything those types may
        /// declare, because the operands stay typed as Object.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_DevConsole_op_Implicit()
        {
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_DevConsole_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Same two-null equality as above, so v0 is true regardless of which type the method
              // name cites.
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_DevConsole_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Settings_op_Implicit()
        {
              // The Settings conversion stub matches every other one, so its v0 is false for the
              // null operand.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Settings_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Settings_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Inequality on the two defaults gives false, the negation of the true that the
              // Settings equality stub just computed.
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_CameraMovement_op_Implicit()
        {
              // The Example types follow the same pattern; nothing in the body depends on the
              // Example segment of the name.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_CameraMovement_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_CameraMovement_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_PlayerMovement_op_Implicit()
        {
              // One Object operand with the <Object, bool> invoker, as in every conversion stub.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_PlayerMovement_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_PlayerMovement_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Two null operands again, so Unity's != yields false.
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_RoomLight_op_Implicit()
        {
              // The RoomLight conversion stub gives false for the null default, as every
              // conversion stub here does.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_RoomLight_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_RoomLight_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room_op_Implicit()
        {
              // The Room stubs repeat the same three bodies. The numbered Room types that follow
              // use them again, changing only the method name.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room1_op_Implicit()
        {
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room1_op_Equality()
        {
              // Two default operands, so v0 is true, and the invoker closes over <Object, Object,
              // bool> like every comparison stub.
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room1_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        /// <summary>
        /// In the shown sequence, Room10 through Room12 come between Room1 and Room2. The bodies
        /// are identical, so their order has no effect on behaviour.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room10_op_Implicit()
        {
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room10_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room10_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room11_op_Implicit()
        {
              // The conversion on null gives false, and the single-value Invoke follows.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room11_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room11_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // != on two nulls gives false here too, the same result as every inequality stub in
              // the file.
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room12_op_Implicit()
        {
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room12_op_Equality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              // Equality on the two defaults gives true.
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room12_op_Inequality()
        {
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 != arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room2_op_Implicit()
        {
              // The Room2 conversion stub has the same one-operand shape, so v0 is false.
              Object arg0 = default(Object);
              var v0 = (bool)arg0;
              var i0 = new StaticFunctionInvoker<Object, bool> (null);
              i0.Invoke(null, arg0);
              i0.Invoke(null);
        }
        [UnityEngine.Scripting.PreserveAttribute]
        public static void SickDev_DevConsole_Example_Room2_op_Equality()
        {
              // The last stub in the class: like every equality stub, it computes true for the
              // null pair in v0 and keeps no result from either Invoke call.
              Object arg0 = default(Object);
              Object arg1 = default(Object);
              var v0 = arg0 == arg1;
              var i0 = new StaticFunctionInvoker<Object, Object, bool> (null);
              i0.Invoke(null, arg0, arg1);
              i0.Invoke(null);
        }
    }
}
