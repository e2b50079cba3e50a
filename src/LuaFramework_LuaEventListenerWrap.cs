/// <summary>
/// Exposes LuaFramework.LuaEventListener to Lua scripts through the ToLua binding layer, with
/// UnityEngine.EventSystems.EventTrigger given as its base type. Register declares the class and
/// binds a static Get, nine pointer and drag forwarders, an equality metamethod, a tostring
/// metamethod, thirteen readable and writable members, and a VoidDelegate constructor, each to one
/// of the static callbacks below. Every callback reads its arguments from the Lua stack, calls the
/// matching C# member, pushes any result and returns how many values it pushed. Any exception is
/// caught and passed to toluaL_exception, so a bad call from Lua is reported as a Lua error.
/// </summary>
public class LuaFramework_LuaEventListenerWrap {
    public LuaFramework_LuaEventListenerWrap() {
    }
    /// <summary>
    /// Binds names Lua code will use to the callbacks in this class. RegFunction ties one name to
    /// one callback, and RegVar ties one name to a getter and setter pair. All of these calls must
    /// come after BeginClass and before EndClass, or they would not be attached to this class.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        // Opens the class entry for LuaEventListener. The EventTrigger base type is passed
        // alongside it, and the third argument is left null.
        L.BeginClass(typeof(LuaFramework.LuaEventListener), typeof(UnityEngine.EventSystems.EventTrigger), null);
        // Get takes no self argument, so Lua calls it with dot syntax on the class table, for
        // example LuaEventListener.Get(go).
        L.RegFunction("Get", Get);
        // The nine forwarders from here to OnDrop expect the listener itself as argument 1, so Lua
        // calls them with colon syntax, for example listener:OnPointerClick(eventData).
        L.RegFunction("OnPointerClick", OnPointerClick);
        L.RegFunction("OnPointerDown", OnPointerDown);
        L.RegFunction("OnPointerEnter", OnPointerEnter);
        L.RegFunction("OnPointerExit", OnPointerExit);
        L.RegFunction("OnPointerUp", OnPointerUp);
        L.RegFunction("OnDrag", OnDrag);
        L.RegFunction("OnBeginDrag", OnBeginDrag);
        L.RegFunction("OnEndDrag", OnEndDrag);
        L.RegFunction("OnDrop", OnDrop);
        // Maps Lua's == metamethod to op_Equality, so two userdata values are compared with
        // Unity's object equality rather than by Lua identity.
        L.RegFunction("__eq", op_Equality);
        // Uses ToLua's shared op_ToString rather than a class-specific callback.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Reading listener.onClick in Lua calls get_onClick, and assigning to it calls
        // set_onClick. The ten handler members that follow use the same pairing.
        L.RegVar("onClick", get_onClick, set_onClick);
        L.RegVar("onDown", get_onDown, set_onDown);
        L.RegVar("onEnter", get_onEnter, set_onEnter);
        L.RegVar("onExit", get_onExit, set_onExit);
        L.RegVar("onUp", get_onUp, set_onUp);
        L.RegVar("onSelect", get_onSelect, set_onSelect);
        L.RegVar("onUpdateSelect", get_onUpdateSelect, set_onUpdateSelect);
        L.RegVar("onDrag", get_onDrag, set_onDrag);
        L.RegVar("onDragBegin", get_onDragBegin, set_onDragBegin);
        L.RegVar("onDragEnd", get_onDragEnd, set_onDragEnd);
        L.RegVar("onDrop", get_onDrop, set_onDrop);
        // These two members are plain integers, so their accessors push and read numbers instead
        // of delegates.
        L.RegVar("pre_event_type", get_pre_event_type, set_pre_event_type);
        L.RegVar("curr_event_type", get_curr_event_type, set_curr_event_type);
        // Registered as a function, so Lua can call VoidDelegate(fn) or VoidDelegate(fn, self) to
        // build a delegate value before assigning it.
        L.RegFunction("VoidDelegate", LuaFramework_LuaEventListener_VoidDelegate);
        // Closes the class entry. Anything registered after this line would not belong to
        // LuaEventListener.
        L.EndClass();
    }
    /// <summary>
    /// Each static callback in this class has the LuaCSFunction shape: it receives the raw Lua
    /// state pointer and returns how many results it pushed. The MonoPInvokeCallback attribute
    /// marks it for invocation from native Lua code. This one returns the listener found by
    /// LuaEventListener.Get for a GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Get(System.IntPtr L) {
        try {
            // Exactly one argument is required. Calling with colon syntax would add a second
            // argument and raise an argument-count error here.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // Rejects anything that is not a GameObject, raising a Lua error through the catch
            // block below.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
            LuaFramework.LuaEventListener ret = LuaFramework.LuaEventListener.Get(arg0);
            LuaInterface.ToLua.Push(L, ret);
            // One value, the listener, is left on the stack for the Lua caller.
            return 1;
        } catch (System.Exception e) {
            // A null message lets toluaL_exception use its default reporting. Its return value
            // becomes this callback's result.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Forwards a click to the listener's own OnPointerClick. Lua code can use this to simulate a
    /// click with an existing PointerEventData.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnPointerClick(System.IntPtr L) {
        try {
            // The count of two includes the listener at index 1 as well as the event data at index
            // 2.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckObject checks the type, unlike the ToObject calls the accessors use. A wrong
            // self therefore fails with a type error here, not later with a cast failure.
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnPointerClick(arg0);
            // Returns zero because the forwarded call returns nothing and nothing is pushed.
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same argument checks as OnPointerClick: the listener comes first and a PointerEventData
    /// second, and the call is forwarded to OnPointerDown.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnPointerDown(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnPointerDown(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same two-argument pattern, forwarding to OnPointerEnter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnPointerEnter(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnPointerEnter(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same two-argument pattern, forwarding to OnPointerExit.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnPointerExit(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnPointerExit(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same two-argument pattern, forwarding to OnPointerUp.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnPointerUp(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnPointerUp(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same two-argument pattern, forwarding to OnDrag. The name matches the onDrag member only
    /// apart from case, so Lua code must use the exact spelling.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnDrag(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnDrag(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same two-argument pattern, forwarding to OnBeginDrag. The member fired by it is exposed
    /// under the different name onDragBegin.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnBeginDrag(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnBeginDrag(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same two-argument pattern, forwarding to OnEndDrag. The matching member is exposed as
    /// onDragEnd.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnEndDrag(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnEndDrag(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Same two-argument pattern, forwarding to OnDrop. Like OnDrag, it differs from the onDrop
    /// member only in case.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnDrop(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaEventListener));
            UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
            obj.OnDrop(arg0);
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Backs the __eq metamethod and returns a single boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so the cast throws if either operand is not a
            // UnityEngine.Object. The exception is reported through the catch block.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used. Two
            // userdata wrapping the same listener give true, and an object already destroyed
            // compares equal to null under that operator.
            bool ret = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
    /// <summary>
    /// Getter pattern shared by every handler member: read self from index 1, read the member and
    /// push it. It makes no argument-count or type check, so the cast on the next lines is what
    /// rejects a wrong self.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onClick(System.IntPtr L) {
        // Declared outside the try so the catch block can tell whether self resolved to null.
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onClick;
            // Pushes whatever delegate is stored, which may be null if none has been assigned.
            LuaInterface.ToLua.Push(L, ret);
            // Returns one result, the member's value.
            return 1;
        } catch (System.Exception e) {
            // When self was nil, the message repeats Lua's own wording for indexing nil. Any other
            // failure, such as a wrong-typed self, passes the exception's own message through.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onClick on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern as get_onClick, reading the onDown member.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onDown(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onDown;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDown on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onEnter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onEnter(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onEnter;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onEnter on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onExit.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onExit(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onExit;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onExit on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onUp.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onUp(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onUp;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onUp on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onSelect. This name has a member accessor here, but no
    /// forwarder is bound for it in Register.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onSelect(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onSelect;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onSelect on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onUpdateSelect. Like onSelect, it has no matching forwarder in
    /// Register.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onUpdateSelect(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onUpdateSelect;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onUpdateSelect on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onDrag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onDrag(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onDrag;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDrag on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onDragBegin.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onDragBegin(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onDragBegin;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDragBegin on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onDragEnd.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onDragEnd(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onDragEnd;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDragEnd on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same getter pattern, reading onDrop.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onDrop(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate ret = obj.onDrop;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDrop on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Returns the pre_event_type integer. The null and error reporting follows the delegate
    /// getters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_pre_event_type(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            int ret = obj.pre_event_type;
            // lua_pushinteger hands the int to Lua as a number, so a value of 5 reads back in Lua
            // as 5.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pre_event_type on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Returns the curr_event_type integer in the same way as get_pre_event_type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_curr_event_type(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            int ret = obj.curr_event_type;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curr_event_type on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Setter pattern shared by every handler member. Self is at index 1 and the new value at index
    /// 2, and the value is accepted either as a plain Lua function or as an existing VoidDelegate
    /// userdata.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onClick(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            // Starts as null and is always replaced by one of the two branches before the
            // assignment below.
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            // lua_type only inspects the slot, so choosing a branch does not convert or pop the
            // value.
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                // A value that is not a Lua function must already be a VoidDelegate, for example
                // one built by the VoidDelegate constructor bound in Register. Any other type
                // raises a Lua error.
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                // A bare Lua function is wrapped in a LuaFunction reference so it can be called
                // back later from C#.
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                // The factory builds a VoidDelegate around the Lua function. The as cast yields
                // null if the factory returns some other delegate type.
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            // Plain assignment rather than +=, so the new value takes the member's place instead
            // of being added to it.
            obj.onClick = arg0;
            // Returns zero because a setter pushes nothing.
            return 0;
        } catch (System.Exception e) {
            // Same message rule as the getters: a nil self gets the Lua-style indexing message,
            // and any other failure keeps its exception message.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onClick on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern as set_onClick, storing into onDown.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onDown(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onDown = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDown on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onEnter.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onEnter(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onEnter = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onEnter on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onExit.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onExit(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onExit = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onExit on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onUp.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onUp(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onUp = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onUp on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onSelect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onSelect(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onSelect = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onSelect on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onUpdateSelect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onUpdateSelect(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onUpdateSelect = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onUpdateSelect on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onDrag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onDrag(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onDrag = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDrag on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onDragBegin.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onDragBegin(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onDragBegin = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDragBegin on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onDragEnd.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onDragEnd(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onDragEnd = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDragEnd on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same setter pattern, storing into onDrop.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onDrop(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            LuaFramework.LuaEventListener.VoidDelegate arg0 = null;
            LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 2);
            if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION) {
                arg0 = (LuaFramework.LuaEventListener.VoidDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaEventListener.VoidDelegate));
            } else {
                LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func) as LuaFramework.LuaEventListener.VoidDelegate;
            }
            obj.onDrop = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onDrop on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Stores a Lua number into pre_event_type. Self is read from index 1 and the number from index
    /// 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_pre_event_type(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            // luaL_checknumber raises a Lua error for non-numbers. The int cast then truncates
            // toward zero, so 3.7 is stored as 3 and -2.5 as -2.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.pre_event_type = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pre_event_type on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Stores a Lua number into curr_event_type, with the same checks as set_pre_event_type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_curr_event_type(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaEventListener obj = (LuaFramework.LuaEventListener)o;
            // Fractional input is truncated in the same way, so 1.9 becomes 1.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.curr_event_type = arg0;
            return 0;
        } catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curr_event_type on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Builds a VoidDelegate from Lua. Called as VoidDelegate(fn), it wraps fn alone, and called as
    /// VoidDelegate(fn, tbl), it also passes tbl to the factory as the table to bind.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaFramework_LuaEventListener_VoidDelegate(System.IntPtr L) {
        try {
            // Reads the argument count before any checks, so the branch below depends on how many
            // values the caller passed.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            // Argument 1 must be a Lua function in both forms. With zero arguments, the call fails
            // here before the count is used.
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
            // Exactly one argument selects the plain form. Any other count, including three or
            // more, takes the second branch, and arguments after the second are left unused.
            if (count == 1) {
                System.Delegate arg1 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func);
                LuaInterface.ToLua.Push(L, arg1);
            } else {
                // In the two-argument form, argument 2 must be a table. A non-table such as a
                // number raises a Lua error here.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate arg1 = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaEventListener.VoidDelegate), func, self);
                LuaInterface.ToLua.Push(L, arg1);
            }
            // Both branches push exactly one delegate, so a single result is returned either way.
            return 1;
        } catch (System.Exception e) {
            // Failures in either branch, such as a missing function or a non-table second
            // argument, are reported with the default message.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
    }
}
