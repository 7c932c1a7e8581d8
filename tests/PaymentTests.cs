/*
 * Drives the Alipay, WeChat and OneStore payment managers from Lua. The first two are checked
 * through the Java calls they log. OneStore replies are sent to the store GameObject with
 * SendMessage as JSON strings. The test then checks which Lua callbacks received which values:
 * paid takes sku, transaction id and receipt, and failed takes a message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SLua;
using UnityEngine;
using Xunit;

public class PaymentTests
{
	LuaState state = Host.NewState();

	[Fact]
	public void AliPayPaysTheOrder()
	{
		// The order string must reach payV2 unchanged, with true as the second argument.
		List<string> logs = Host.Logs(() => state.doString("AliPayIAPManager.SendRequest('out_trade_no=42&total=6.00')"));
		Assert.Contains("Log: new com.alipay.sdk.app.PayTask(com.unity3d.player.UnityPlayer.currentActivity)", logs);
		Assert.Contains("Log: com.alipay.sdk.app.PayTask.payV2(Ljava/lang/String;Z)Ljava/util/Map;(\"out_trade_no=42&total=6.00\", true)", logs);
		// Calling Request with a number must raise an error.
		Assert.Throws<Exception>(() => state.doString("AliPayIAPManager.Request(42)"));
	}

	[Fact]
	public void WeChatSendsThePayRequestOnTheUiThread()
	{
		// Dictionary_2_string_string is the Lua name for Dictionary<string, string>, which carries
		// the request fields.
		List<string> logs = Host.Logs(() => state.doString("WeChatIAPManager.RegisterApp('wx123')"
			+ " local req = System.Collections.Generic.Dictionary_2_string_string()"
			+ " req:Add('appId', 'wx123') req:Add('prepayId', 'wx2017')"
			+ " WeChatIAPManager.SendRequest(req)"));
		Assert.Contains(logs, l => l.EndsWith(".registerApp(\"wx123\")"));
		Assert.Contains("Log: com.tencent.mm.opensdk.modelpay.PayReq.appId = \"wx123\"", logs);
		Assert.Contains("Log: com.tencent.mm.opensdk.modelpay.PayReq.prepayId = \"wx2017\"", logs);
		int ui = logs.FindIndex(l => l.EndsWith(".runOnUiThread(runnable)"));
		// sendReq must be logged after runOnUiThread, so the request is sent from the runnable.
		Assert.True(ui >= 0 && logs.FindIndex(l => l.EndsWith(".sendReq(com.tencent.mm.opensdk.modelpay.PayReq)")) > ui);
	}

	/// <summary>
	/// Because xUnit makes a new instance for each test, each test gets its own store object.
	/// </summary>
	GameObject store = new GameObject("OneStoreIapManager");
	OneStoreIAPManager manager;

	void StartStore()
	{
		// Adding the component immediately requests product info, which the log must show.
		List<string> logs = Host.Logs(() => manager = store.AddComponent<OneStoreIAPManager>());
		Assert.Contains(logs, l => l.Contains(".requestProductInfo(false, "));
		Host.Set(state, "store", manager);
		// The globals paid and failed collect the arguments of the success and failure callbacks.
		state.doString("paid, failed = {}, {}"
			+ " store:SetCallback(function(sku, txid, receipt) paid[#paid + 1] = sku .. ' ' .. txid .. ' ' .. receipt end,"
			+ " function(message) failed[#failed + 1] = message end)");
	}

	[Fact]
	public void ProductInfoUpdatesNamesAndPriceStrings()
	{
		// Sets the current culture to the invariant one so the price string is grouped with a
		// comma, as in "6,600".
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		StartStore();
		store.SendMessage("CommandResponse", "{\"method\":\"request_product_info\",\"result\":{\"code\":\"0000\",\"count\":1,"
			+ "\"product\":[{\"id\":\"0910062526\",\"name\":\"Ruby 220\",\"price\":6600.0}]}}");
		// An unknown id gives an empty price string and a price of 0.
		Assert.Equal("￦6,600 5500 [] 0", state.doString("return store:GetProductPrice('0910062526') .. ' ' .. store:GetPrice('0910062526')"
			+ " .. ' [' .. store:GetProductPrice('unknown') .. '] ' .. store:GetPrice('unknown')"));
		List<string> logs = Host.Logs(() => state.doString("store:RequestPurchase('0910062526')"));
		// The purchase uses the product name from the earlier info reply, "Ruby 220".
		Assert.Contains(logs, l => l.EndsWith(".requestPayment(\"YOUR_ONESTORE_APP_ID\", \"0910062526\", \"Ruby 220\", \"\", \"\")"));
	}

	[Fact]
	public void PaymentRepliesReachTheGame()
	{
		StartStore();
		// Code "0000" counts as success: paid gets the sku, the txid and the reply as a JSON
		// receipt.
		store.SendMessage("PaymentResponse", "{\"method\":\"request_payment\",\"result\":{\"code\":\"0000\",\"message\":\"ok\",\"txid\":\"TX-77\","
			+ "\"count\":1,\"product\":[{\"id\":\"0910062527\",\"name\":\"Ruby 400\",\"price\":9800.0}]}}");
		// A non-success code passes its message to the failure callback.
		store.SendMessage("PaymentResponse", "{\"method\":\"request_payment\",\"result\":{\"code\":\"9100\",\"message\":\"user canceled\"}}");
		store.SendMessage("PaymentError", "{\"method\":\"request_payment\",\"result\":{\"code\":\"-1\",\"message\":\"service unavailable\"}}");
		// A command error is only logged and adds nothing to failed, which keeps just the two
		// messages from the payment replies.
		List<string> logs = Host.Logs(() => store.SendMessage("CommandError", "{\"method\":\"request_product_info\",\"result\":{\"code\":\"9999\",\"message\":\"no network\"}}"));
		Assert.Contains("Log: no network", logs);
		string paid = (string)state.doString("return table.concat(paid, '|')");
		Assert.StartsWith("0910062527 TX-77 {", paid);
		// The receipt part, from its first brace on, must parse as JSON and keep the txid.
		Assert.Equal("TX-77", LitJson.JsonMapper.ToObject(paid.Substring(paid.IndexOf('{')))["txid"].ToString());
		Assert.Equal("user canceled|service unavailable", state.doString("return table.concat(failed, '|')"));
	}
}
