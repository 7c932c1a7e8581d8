/*
 * Exposes DisplayOptions to Lua scripts through SLua. reg builds a type table, attaches a getter
 * and a setter callback for each listed field, and finishes with a metatable whose constructor
 * creates new instances. Every callback pushes true as a success flag before any result and
 * returns the number of values pushed; if anything throws, it hands the exception to error.
 * Getters read the instance from stack slot 1 and push one field. Setters also read the new value
 * from slot 2, assign it, and write the changed instance back with setBack, because the type is
 * registered as a value type.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Holds only static callbacks and reg and keeps no state of its own, so each call works only on
/// the Lua stack passed in as l.
/// </summary>
public class Lua_DisplayOptions : LuaObject {
	/// <summary>
	/// The attribute lets native Lua call this static method through a C function pointer, which
	/// ahead-of-time compiled platforms need for reverse callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			// No stack arguments are read, so a call from Lua with any arguments still yields an
			// instance from the parameterless constructor.
			DisplayOptions options = new DisplayOptions();
			// The leading true tells the caller the call succeeded; the instance follows it, which
			// gives the return count of 2.
			pushValue(l, true);
			pushValue(l, options);
			return 2;
		} catch (Exception e) {
			// Any exception, including a failed argument check, becomes a Lua-side error report,
			// and the count that error returns replaces the normal result count.
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_pageTitle(IntPtr l) {
		try {
			DisplayOptions options;
			// checkValueType fills a local copy from slot 1, the object the property is read on,
			// and throws if that slot does not hold a DisplayOptions; the catch below handles it.
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.pageTitle);
			// Two values go back: the success flag and the field, for example true followed by the
			// current title string.
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_pageTitle(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			// checkType converts slot 2 to a string; if it throws, the catch runs and the field is
			// left untouched.
			checkType(l, 2, out value);
			options.pageTitle = value;
			// options is a local copy, so the assignment alone would be lost and Lua would keep
			// the old pageTitle; setBack stores the modified copy back into slot 1.
			setBack(l, options);
			pushValue(l, true);
			// Only the success flag is pushed, so setters return 1 where the getters return 2.
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_backButtonText(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.backButtonText);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_backButtonText(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			options.backButtonText = value;
			// As in every setter, setBack must come after the assignment; calling it before would
			// write back the unchanged copy.
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_barBackgroundColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.barBackgroundColor);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_barBackgroundColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			// The color is kept as whatever string Lua passed in; nothing here checks its format,
			// so any text is stored unchanged.
			options.barBackgroundColor = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_textColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.textColor);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_textColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			options.textColor = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_browserBackgroundColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.browserBackgroundColor);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_browserBackgroundColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			options.browserBackgroundColor = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_loadingIndicatorColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.loadingIndicatorColor);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_loadingIndicatorColor(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			// Same write-back order as the other setters: assign to the copy first, then setBack,
			// then push the flag.
			options.loadingIndicatorColor = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_displayURLAsPageTitle(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			// The field is a bool, so Lua receives a boolean here rather than a string.
			pushValue(l, options.displayURLAsPageTitle);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_displayURLAsPageTitle(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			bool value;
			// Slot 2 must convert to bool here rather than string; the seven boolean fields from
			// displayURLAsPageTitle through androidBackButtonCustomBehaviour all use this form.
			checkType(l, 2, out value);
			options.displayURLAsPageTitle = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_hidesTopBar(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.hidesTopBar);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_hidesTopBar(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			bool value;
			checkType(l, 2, out value);
			options.hidesTopBar = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_pinchAndZoomEnabled(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.pinchAndZoomEnabled);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_pinchAndZoomEnabled(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			bool value;
			checkType(l, 2, out value);
			options.pinchAndZoomEnabled = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_shouldUsePlaybackCategory(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.shouldUsePlaybackCategory);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_shouldUsePlaybackCategory(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			bool value;
			checkType(l, 2, out value);
			options.shouldUsePlaybackCategory = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_shouldStickToPortrait(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.shouldStickToPortrait);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_shouldStickToPortrait(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			bool value;
			checkType(l, 2, out value);
			// Each orientation flag is stored on its own; this setter reads and changes only
			// shouldStickToPortrait and leaves shouldStickToLandscape as it was.
			options.shouldStickToPortrait = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_shouldStickToLandscape(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.shouldStickToLandscape);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_shouldStickToLandscape(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			bool value;
			checkType(l, 2, out value);
			options.shouldStickToLandscape = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_androidBackButtonCustomBehaviour(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.androidBackButtonCustomBehaviour);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_androidBackButtonCustomBehaviour(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			bool value;
			checkType(l, 2, out value);
			options.androidBackButtonCustomBehaviour = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_titleFontSize(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.titleFontSize);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_titleFontSize(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			// This field takes a string from slot 2, not a number; titleLeftRightPadding,
			// backButtonFontSize and backButtonLeftRightMargin are handled the same way.
			checkType(l, 2, out value);
			options.titleFontSize = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_titleLeftRightPadding(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.titleLeftRightPadding);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_titleLeftRightPadding(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			options.titleLeftRightPadding = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_backButtonFontSize(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.backButtonFontSize);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_backButtonFontSize(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			// The change exists only in the local copy until setBack on the next line writes it
			// back to the Lua value.
			options.backButtonFontSize = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_backButtonLeftRightMargin(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			pushValue(l, true);
			pushValue(l, options.backButtonLeftRightMargin);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_backButtonLeftRightMargin(IntPtr l) {
		try {
			DisplayOptions options;
			checkValueType(l, 1, out options);
			string value;
			checkType(l, 2, out value);
			// Last setter in the set; after the write-back it follows the same single-flag return
			// as the others.
			options.backButtonLeftRightMargin = value;
			setBack(l, options);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	public static void reg(IntPtr l) {
		// getTypeTable opens the table named DisplayOptions, which the addMember calls below fill,
		// so it has to run first.
		getTypeTable(l, "DisplayOptions");
		// The string is the key Lua code uses: reading opts.pageTitle calls get_pageTitle and
		// assigning to it calls set_pageTitle, so the name given here, not the C# field, is what
		// scripts see.
		addMember(l, "pageTitle", get_pageTitle, set_pageTitle, true);
		addMember(l, "backButtonText", get_backButtonText, set_backButtonText, true);
		addMember(l, "barBackgroundColor", get_barBackgroundColor, set_barBackgroundColor, true);
		addMember(l, "textColor", get_textColor, set_textColor, true);
		addMember(l, "browserBackgroundColor", get_browserBackgroundColor, set_browserBackgroundColor, true);
		addMember(l, "loadingIndicatorColor", get_loadingIndicatorColor, set_loadingIndicatorColor, true);
		addMember(l, "displayURLAsPageTitle", get_displayURLAsPageTitle, set_displayURLAsPageTitle, true);
		addMember(l, "hidesTopBar", get_hidesTopBar, set_hidesTopBar, true);
		addMember(l, "pinchAndZoomEnabled", get_pinchAndZoomEnabled, set_pinchAndZoomEnabled, true);
		addMember(l, "shouldUsePlaybackCategory", get_shouldUsePlaybackCategory, set_shouldUsePlaybackCategory, true);
		addMember(l, "shouldStickToPortrait", get_shouldStickToPortrait, set_shouldStickToPortrait, true);
		addMember(l, "shouldStickToLandscape", get_shouldStickToLandscape, set_shouldStickToLandscape, true);
		addMember(l, "androidBackButtonCustomBehaviour", get_androidBackButtonCustomBehaviour, set_androidBackButtonCustomBehaviour, true);
		addMember(l, "titleFontSize", get_titleFontSize, set_titleFontSize, true);
		addMember(l, "titleLeftRightPadding", get_titleLeftRightPadding, set_titleLeftRightPadding, true);
		addMember(l, "backButtonFontSize", get_backButtonFontSize, set_backButtonFontSize, true);
		addMember(l, "backButtonLeftRightMargin", get_backButtonLeftRightMargin, set_backButtonLeftRightMargin, true);
		// Runs after every member is added. It closes the table, binds constructor as the way to
		// create instances and names ValueType as the parent type, which is why setters must write
		// back with setBack.
		createTypeMetatable(l, constructor, typeof(DisplayOptions), typeof(ValueType));
	}
}
