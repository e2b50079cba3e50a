/*
 * Tests the Lua event listeners attached to a GameObject: each pointer or drag method runs its
 * handler field with the object as argument and records the current and previous event type. The
 * over-click listener can also skip repeated clicks until isOver is cleared.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class ListenerTests : LuaTest
{
	public ListenerTests()
	{
		L["go"] = new GameObject("button");
		L["ev"] = new PointerEventData();
	}

	[Fact]
	public void EventListenerRunsTheHandlerOfEachEvent()
	{
		// Each event: the wrapped method, the handler field it runs, its EventTriggerType number.
		Run($$"""
			local events = {
				{"OnPointerEnter", "onEnter", {{(int)EventTriggerType.PointerEnter}}},
				{"OnPointerExit", "onExit", {{(int)EventTriggerType.PointerExit}}},
				{"OnPointerDown", "onDown", {{(int)EventTriggerType.PointerDown}}},
				{"OnPointerUp", "onUp", {{(int)EventTriggerType.PointerUp}}},
				{"OnDrop", "onDrop", {{(int)EventTriggerType.Drop}}},
				{"OnBeginDrag", "onDragBegin", {{(int)EventTriggerType.BeginDrag}}},
				{"OnDrag", "onDrag", {{(int)EventTriggerType.Drag}}},
				{"OnEndDrag", "onDragEnd", {{(int)EventTriggerType.EndDrag}}},
				{"OnPointerClick", "onClick", {{(int)EventTriggerType.PointerClick}}},
			}
			local l = LuaFramework.LuaEventListener.Get(go)
			assert(rawequal(l, LuaFramework.LuaEventListener.Get(go)))
			local ran = {}
			for _, e in ipairs(events) do
				l[e[2]] = function(g) ran[#ran + 1] = e[2]; assert(rawequal(g, go)) end
			end
			for _, e in ipairs(events) do
				local before = l.curr_event_type
				l[e[1]](l, ev)
				assert(ran[#ran] == e[2], e[1])
				assert(l.curr_event_type == e[3] and l.pre_event_type == before, e[1])
			end
			assert(#ran == #events and l.pre_event_type == events[8][3])
			l.onClick = nil
			l:OnPointerClick(ev)
			assert(#ran == #events)
			assert(not pcall(function() l.onClick = 5 end))
			""");
	}

	[Fact]
	public void VoidDelegateBindsItsSelf()
	{
		// VoidDelegate(fn, obj) calls fn with obj as self and the GameObject as its argument.
		Run("""
			local obj = {}
			function obj:press(g) self.pressed = g end
			local l = LuaFramework.LuaEventListener.Get(go)
			l.onDown = LuaFramework.LuaEventListener.VoidDelegate(obj.press, obj)
			l:OnPointerDown(ev)
			assert(rawequal(obj.pressed, go))
			""");
	}

	[Fact]
	public void OverClickListenerLatchesUntilReset()
	{
		// Without overSameFunc every click runs the handler. With it, the first click sets isOver
		// and later ones are skipped until isOver is false again: n goes from 2 to 3 across two
		// clicks, and then to 4. A handler that clears isOver itself runs on every click, which
		// takes n to 6. A number cannot be stored in isOver.
		Run("""
			local l = LuaFramework.LuaOverClickListener.Get(go)
			assert(rawequal(l, LuaFramework.LuaOverClickListener.Get(go)))
			local n = 0
			l.onClick = function(g) assert(rawequal(g, go)); n = n + 1 end
			l:OnPointerClick(ev)
			l:OnPointerClick(ev)
			assert(n == 2 and not l.isOver)
			l.overSameFunc = true
			l:OnPointerClick(ev)
			l:OnPointerClick(ev)
			assert(n == 3 and l.isOver)
			l.isOver = false
			l:OnPointerClick(ev)
			assert(n == 4)
			l.isOver = false
			l.onClick = function() n = n + 1; l.isOver = false end
			l:OnPointerClick(ev)
			l:OnPointerClick(ev)
			assert(n == 6)
			assert(not pcall(function() l.isOver = 1 end))
			""");
	}
}
