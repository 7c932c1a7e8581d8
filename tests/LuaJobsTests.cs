/*
 * Exercises the custom SLua bindings from Lua. Each test runs chunks in a fresh state and checks
 * the results that come back to C#; Lua integers return as long. Wrong arguments raise Lua errors,
 * which surface as Exception messages. C# objects set as globals through Host.Set must reflect
 * what the Lua code assigned. The covered bindings are AES, streams, accounts, permissions, the
 * in-app browser, GameCenter login, the script bundle, UnityEvent listeners, the particle module
 * and the download handler.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.UI.Extensions;
using Xunit;

public class LuaJobsTests
{
	LuaState state = Host.NewState();

	object Run(string chunk)
	{
		return state.doString(chunk);
	}

	string Error(string chunk)
	{
		// Assert.Throws requires the exact Exception type, not a subclass, and returns its message
		// for the caller to match.
		return Assert.Throws<Exception>(() => state.doString(chunk)).Message;
	}

	[Fact]
	public void EveryBindingReachesLua()
	{
		// Checks one sample of each kind of binding: a static class, a nested namespace, a nested
		// struct and a generic event wrapper.
		Assert.Equal(true, Run("return type(AES) == 'table' and type(System.IO.File) == 'table' and type(Kochava.Tracker) == 'table'"
			+ " and type(UnityEngine.ParticleSystem.SizeOverLifetimeModule) == 'table' and type(SLua.LuaUnityEvent_int_string) == 'table'"));
	}

	[Fact]
	public void ExampleLogsALuaErrorAndFails()
	{
		string script = Path.GetTempFileName();
		File.WriteAllText(script, "error('no such level')");
		int code = 0;
		// A Lua error in the script given to Main must give a nonzero exit code and log an Error
		// line that carries the Lua message.
		List<string> logs = Host.Logs(() => code = Program.Main(new[] { script }));
		Assert.NotEqual(0, code);
		Assert.Contains(logs, l => l.StartsWith("Error: ") && l.Contains("no such level"));
	}

	[Fact]
	public void AesRoundTrip()
	{
		// The key is 16 characters, the AES-128 key size. The ciphertext must differ from the
		// plain text and decrypt back to it.
		Assert.Equal(true, Run("local c = AES.Encrypt('0123456789abcdef', 'secret data')"
			+ " return c ~= 'secret data' and AES.Decrypt('0123456789abcdef', c) == 'secret data'"));
	}

	[Fact]
	public void WrongKeyOrArgumentsAreLuaErrors()
	{
		// Only some Exception is required here; its message is not checked.
		Error("AES.Decrypt('short key', AES.Encrypt('0123456789abcdef', 'secret data'))");
		Assert.Contains("string expected", Error("AES.Encrypt('0123456789abcdef', 42)"));
	}

	[Fact]
	public void ByteBufferStreamReadsWhatWasWritten()
	{
		// Read returns how many bytes it took: 4 of the 6 written, then the last 2, then 0 at the
		// end. The four-dot string only serves as a buffer of length 4.
		Assert.Equal("4 2 0", Run("local s = ByteBufferStream() s:Write('abcdef', 0, 6)"
			+ " return s:Read('....', 0, 4) .. ' ' .. s:Read('....', 0, 4) .. ' ' .. s:Read('....', 0, 4)"));
		Assert.Contains("integer expected", Error("ByteBufferStream():Write('abc', 'zero', 3)"));
		// Calling with a dot instead of a colon passes 'abc' as self, which the argument check
		// rejects as not an object.
		Assert.Contains("object expected", Error("local s = ByteBufferStream() s.Write('abc', 0, 3)"));
	}

	[Fact]
	public void AccountSignIn()
	{
		// Login is expected to report this local user id.
		string id = new GameCenterPlatform().localUser.id;
		Assert.Equal(false, Run("return AccountManager.Initialized"));
		Run("AccountManager.Init()");
		Assert.Equal(true, Run("return AccountManager.Initialized"));
		// Plain assignment sets f. The '+=' table adds a second listener, so the first Login
		// records two ids. The '-=' table removes f, so the second Login adds one more, for three
		// in all.
		Assert.Equal(id + " " + id + " " + id, Run("got = {} local f = function(id) got[#got + 1] = id end"
			+ " AccountManager.AuthCallback = f"
			+ " AccountManager.AuthCallback = {'+=', function(id) got[#got + 1] = id end}"
			+ " AccountManager.Login()"
			+ " AccountManager.AuthCallback = {'-=', f}"
			+ " AccountManager.Login()"
			+ " return table.concat(got, ' ')"));
		// Initialized can be read but not assigned from Lua.
		Assert.Contains("can not be set", Error("AccountManager.Initialized = false"));
	}

	[Fact]
	public void AccountTypes()
	{
		// Enum values reach Lua as plain numbers.
		Assert.Equal(true, Run("return AccountType.QQ == 3 and AccountType.TYPE10 == 20"));
	}

	[Fact]
	public void StoragePermission()
	{
		Assert.Equal(false, Run("return EggPermission.CheckPermissions()"));
		// The dialog logs the Android alert builder calls and the storage permission request.
		// After it, the check reports true.
		List<string> logs = Host.Logs(() => Run("EggPermission.ShowPermissionDialog('May we read your photos?', 'Denied', 'OK')"));
		Assert.Contains(logs, l => l.Contains("setMessage(\"May we read your photos?\")"));
		Assert.Contains(logs, l => l.Contains("android.permission.READ_EXTERNAL_STORAGE"));
		Assert.Equal(true, Run("return EggPermission.CheckPermissions()"));
	}

	[Fact]
	public void InAppBrowserWithDisplayOptions()
	{
		Assert.Equal("Help true", Run("local o = DisplayOptions() o.pageTitle = 'Help' o.hidesTopBar = true"
			+ " return o.pageTitle .. ' ' .. tostring(o.hidesTopBar)"));
		// Expects false before opening, true while open and false after CloseBrowser.
		Assert.Equal("false true false", Run("local o = DisplayOptions() o.pageTitle = 'Help'"
			+ " local before = InAppBrowser.IsInAppBrowserOpened()"
			+ " InAppBrowser.OpenURL('https://example.com/help', o)"
			+ " local opened = InAppBrowser.IsInAppBrowserOpened()"
			+ " InAppBrowser.CloseBrowser()"
			+ " return tostring(before) .. ' ' .. tostring(opened) .. ' ' .. tostring(InAppBrowser.IsInAppBrowserOpened())"));
		// No overload takes an integer as the third argument, so the call is rejected.
		Assert.Contains("No matched override function to call", Error("InAppBrowser.LoadHTML('<p>', DisplayOptions(), 3)"));
	}

	[Fact]
	public void InAppBrowserCallbacks()
	{
		InAppBrowserBridge bridge = new GameObject("browser").AddComponent<InAppBrowserBridge>();
		InAppBrowserBridge.BrowserLoadingWithErrorCallback withError = new InAppBrowserBridge.BrowserLoadingWithErrorCallback();
		Host.Set(state, "bridge", bridge);
		Host.Set(state, "withError", withError);
		// Delegates read from one field and assigned to another must keep their identity, which
		// the Assert.Same checks below confirm on the C# side.
		Assert.Equal(true, Run("bridge.onJSCallback = bridge.onBrowserFinishedLoading"
			+ " bridge.onBrowserClosed = bridge.onAndroidBackButtonPressed"
			+ " bridge.onBrowserFinishedLoadingWithError = withError"
			+ " return bridge.onJSCallback == bridge.onBrowserFinishedLoading and bridge.onBrowserClosed == bridge.onAndroidBackButtonPressed"));
		Assert.Same(bridge.onBrowserFinishedLoading, bridge.onJSCallback);
		Assert.Same(bridge.onAndroidBackButtonPressed, bridge.onBrowserClosed);
		Assert.Same(withError, bridge.onBrowserFinishedLoadingWithError);
	}

	[Fact]
	public void GameCenterLogin()
	{
		// Generate passes its reason to funcFailed, and Authenticate's callback then receives
		// true, which is appended to that reason.
		Assert.Equal("GameCenter authentication is only available for iOS true", Run("local r"
			+ " Online.GameCenterLogin.funcFailed = function(reason) r = reason end"
			+ " Online.GameCenterLogin.Generate()"
			+ " Online.GameCenterLogin.Authenticate(function(ok) r = r .. ' ' .. tostring(ok) end)"
			+ " return r"));
	}

	[Fact]
	public void ScriptBundle()
	{
		// Each entry is a 4-byte length in host byte order, the UTF-16 name, a 4-byte length and
		// the UTF-8 data. The whole buffer is then zlib-compressed.
		MemoryStream packed = new MemoryStream();
		foreach (KeyValuePair<string, string> file in new Dictionary<string, string> { { "main.lua", "print(1)" }, { "ui/menu.lua", "return {}" } })
		{
			byte[] name = System.Text.Encoding.Unicode.GetBytes(file.Key);
			byte[] data = System.Text.Encoding.UTF8.GetBytes(file.Value);
			packed.Write(BitConverter.GetBytes(name.Length));
			packed.Write(name);
			packed.Write(BitConverter.GetBytes(data.Length));
			packed.Write(data);
		}
		Host.Set(state, "bundle", Ionic.Zlib.ZlibStream.CompressBuffer(packed.ToArray()));
		// Expects both packed scripts back, nil for an unknown name, true from AddScript and the
		// added text back, and UseLocal true after Initialize with true.
		Assert.Equal("true|print(1)|return {}|nil|true|x = 1|true", Run("local ok = ScriptManager.Initialize(bundle, true)"
			+ " local added = ScriptManager.AddScript('extra.lua', 'x = 1')"
			+ " return table.concat({tostring(ok), ScriptManager.GetScript('main.lua'), ScriptManager.GetScript('ui/menu.lua'),"
			+ " tostring(ScriptManager.GetScript('missing.lua')), tostring(added), ScriptManager.GetScript('extra.lua'), tostring(ScriptManager.UseLocal)}, '|')"));
	}

	[Fact]
	public void UnityEventListenersFromLua()
	{
		UnityEvent<int, string> scored = new UnityEvent<int, string>();
		Host.Set(state, "scored", scored);
		Host.Set(state, "snap", new ScrollRectSnapEndEventStruct { currentIndex = 2 });
		// Traces to: f records "1,a"; the snap handler gets the same struct, so true; k runs once,
		// since it is removed before the second Invoke.
		Run("calls = {} f = function(...) calls[#calls + 1] = table.concat({...}, ',') end"
			+ " local g = function(e) calls[#calls + 1] = 'snap ' .. e.currentIndex end"
			+ " scored:AddListener(f) scored:Invoke(1, 'a')"
			+ " local h = UnityEngine.UI.Extensions.ScrollRectSnapEndHandler()"
			+ " h:AddListener(function(e) calls[#calls + 1] = tostring(e == snap) end) h:Invoke(snap)"
			+ " local r = UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler()"
			+ " local k = function(e) calls[#calls + 1] = 'moved' end"
			+ " r:AddListener(k) r:Invoke(nil) r:RemoveListener(k) r:Invoke(nil)");
		// Invoking from C# reaches the listener that Lua added.
		scored.Invoke(2, "b");
		Run("scored:RemoveListener(f)");
		// After RemoveListener from Lua, this call is not recorded, so the list ends with "2,b".
		scored.Invoke(3, "c");
		Assert.Equal("1,a|true|moved|2,b", Run("return table.concat(calls, '|')"));
	}

	[Fact]
	public void SizeOverLifetimeModule()
	{
		Host.Set(state, "curve", new ParticleSystem.MinMaxCurve(2.5f));
		object module = Run("local m = UnityEngine.ParticleSystem.SizeOverLifetimeModule()"
			+ " m.enabled = true m.separateAxes = true m.size = curve m.x = curve m.y = curve m.z = curve"
			+ " assert(m.enabled and m.separateAxes and m.size == curve and m.z == curve) return m");
		// The struct is set up in Lua and comes back as a boxed copy, which is unboxed here to
		// check every field.
		ParticleSystem.SizeOverLifetimeModule m = (ParticleSystem.SizeOverLifetimeModule)module;
		Assert.True(m.enabled && m.separateAxes);
		Assert.Equal(new[] { 2.5f, 2.5f, 2.5f, 2.5f }, new[] { m.size.constant, m.x.constant, m.y.constant, m.z.constant });
	}

	[Fact]
	public void DownloadHandlerTexture()
	{
		UnityWebRequest request = new UnityWebRequest();
		request.downloadHandler = new DownloadHandlerTexture(true);
		Host.Set(state, "request", request);
		// Both constructors must produce a handler whose texture is not nil.
		Assert.Equal(true, Run("return UnityEngine.Networking.DownloadHandlerTexture().texture ~= nil and UnityEngine.Networking.DownloadHandlerTexture(true).texture ~= nil"));
		// GetContent must return the very texture held by the request's handler.
		Assert.Same(((DownloadHandlerTexture)request.downloadHandler).texture, Run("return UnityEngine.Networking.DownloadHandlerTexture.GetContent(request)"));
		// No constructor takes a bool and an integer, so construction fails.
		Assert.Contains("New object failed.", Error("UnityEngine.Networking.DownloadHandlerTexture(true, 1)"));
	}

	[Fact]
	public void AbsClassField()
	{
		AbsClass obj = new AbsClass();
		Host.Set(state, "obj", obj);
		// The Lua number returns as long 5, while the C# field holds int 5.
		Assert.Equal(5L, Run("obj.x = 5 return obj.x"));
		Assert.Equal(5, obj.x);
	}
}
