/*
 * xUnit tests that drive engine-side components through a fresh Lua state with every custom
 * binding registered. The image uploader logs the native call it would make, and a later
 * SendMessage carries the picked path back to a Lua callback. A Gradient mesh effect recolours a
 * four-corner quad. LuaLogHandler gathers log lines into a report that it hands to a Lua function.
 * Host.Logs captures Debug output so the tests can check it in order.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EngineTests
{
	/// <summary>
	/// xUnit creates a new instance of the class for each test, so each test gets its own Lua
	/// state.
	/// </summary>
	LuaState state = Host.NewState();

	[Fact]
	public void ImageUploaderHandsThePickedPathToLua()
	{
		GameObject go = new GameObject("ImageUploader");
		ImageUploader uploader = go.AddComponent<ImageUploader>();
		LuaFunction callback = (LuaFunction)state.doString("return function(path) picked = path end");
		// The upload itself only logs the Java call it would make on Android.
		List<string> logs = Host.Logs(() => uploader.Do(callback));
		Assert.Contains("Log: com.quabefen.gallerypicker.MainActivity.launch(com.unity3d.player.UnityPlayer.currentActivity)", logs);
		// The path arrives as a message to the same GameObject, and the Lua callback stores it in
		// the global picked.
		go.SendMessage("ReceiveUploadedImage", "/sdcard/DCIM/cat.png");
		Assert.Equal("/sdcard/DCIM/cat.png", state.doString("return picked"));
	}

	/// <summary>
	/// Corners go bottom-left, top-left, top-right, bottom-right, and all are white, so each red
	/// value read back is 255 times the gradient factor at that corner.
	/// </summary>
	static VertexHelper Quad()
	{
		VertexHelper helper = new VertexHelper();
		foreach (Vector3 p in new[] { new Vector3(0, 0, 0), new Vector3(0, 50, 0), new Vector3(100, 50, 0), new Vector3(100, 0, 0) })
		{
			helper.AddVert(new UIVertex { position = p, color = Color.white });
		}
		return helper;
	}

	/// <summary>
	/// Applies a Gradient of the given type and offset to a fresh quad and returns the red channel
	/// of each vertex in corner order.
	/// </summary>
	static byte[] Reds(Gradient.Type type, float offset)
	{
		Gradient gradient = new GameObject("Text").AddComponent<Gradient>();
		gradient.GradientType = type;
		gradient.Offset = offset;
		VertexHelper helper = Quad();
		gradient.ModifyMesh(helper);
		byte[] reds = new byte[helper.currentVertCount];
		UIVertex v = new UIVertex();
		for (int i = 0; i < reds.Length; i++)
		{
			helper.PopulateUIVertex(ref v, i);
			reds[i] = v.color.r;
		}
		return reds;
	}

	[Fact]
	public void GradientColoursTheQuad()
	{
		// Corners (0,0) (0,50) (100,50) (100,0); start white (255) at the top or right, end black (0) at the bottom or left.
		Assert.Equal(new byte[] { 0, 255, 255, 0 }, Reds(Gradient.Type.Vertical, 0));
		Assert.Equal(new byte[] { 0, 0, 255, 255 }, Reds(Gradient.Type.Horizontal, 0));
		// Offset 0.25 takes a quarter off the ramp: the top gets 0.75 of white, the bottom stays clamped at black.
		Assert.Equal(new byte[] { 0, 191, 191, 0 }, Reds(Gradient.Type.Vertical, 0.25f));
		// A helper with no vertices must pass through ModifyMesh unchanged and without an
		// exception.
		VertexHelper empty = new VertexHelper();
		new GameObject("Empty").AddComponent<Gradient>().ModifyMesh(empty);
		Assert.Equal(0, empty.currentVertCount);
	}

	[Fact]
	public void ErrorsHandTheReportToLua()
	{
		List<string> printed = Host.Logs(() =>
		{
			// The chunk installs a Lua function as the report sink and adds a first line straight
			// from Lua.
			state.doString("handler = LuaLogHandler() LuaLogHandler.SetSendReport = function(r) report = r end LuaLogHandler.LogReport('from lua')");
			Debug.Log("plain log");
			// A plain log is only added to the report and does not send it.
			Assert.Null(state.doString("return report"));
			Debug.LogError("the error");
			// An error sends the report, which by then holds all three lines.
			string report = (string)state.doString("return report");
			Assert.True(report.Contains("from lua") && report.Contains("plain log") && report.Contains("the error"));
			// An error raised inside a Lua callback is logged as an error and is sent in the
			// report too.
			state.doString("Online.GameCenterLogin.funcFailed = function() error('callback broke') end Online.GameCenterLogin.Generate()");
			Assert.Contains("callback broke", (string)state.doString("return report"));
		});
		Assert.Equal("Log: plain log", printed[0]);
		Assert.Equal("Error: the error", printed[1]);
		// The location prefix is the chunk name that doString gives the Lua code.
		Assert.StartsWith("Error: [string \"chunk\"]:1: callback broke", printed[2]);
		// The hook is static, so it is cleared here; otherwise it would outlive this test's Lua
		// state.
		LuaLogHandler.SetSendReport = null;
	}

	[Fact]
	public void ReportDropsItsOldestHalfPastOneMegabyte()
	{
		state.doString("LuaLogHandler.SetSendReport = function(r) report = r end"
			+ " LuaLogHandler.LogReport(string.rep('A', 600000)) LuaLogHandler.LogReport(string.rep('B', 600000)) LuaLogHandler.SendReport()");
		string report = (string)state.doString("return report");
		// Two 600,000-character entries come to more than 1,200,000 characters with their
		// newlines, which is over 1,048,576. After trimming, the report still starts with some of
		// the A entry and ends with the whole B entry and its newline.
		Assert.True(report.Length < 1024 * 1024);
		Assert.StartsWith("A", report);
		Assert.EndsWith(new string('B', 600000) + Environment.NewLine, report);
		LuaLogHandler.SetSendReport = null;
	}
}
