/*
 * Bridges Unity to the OneStore in-app billing Java adapter, with the Java side reporting results
 * as JSON strings to the public Response and Error methods. Start creates the adapter and asks for
 * product info. CommandResponse then overwrites the built-in name and display-price tables with
 * store data. RequestPurchase starts a payment, and PaymentResponse or PaymentError passes the
 * outcome to the delegates stored by SetCallback. Those delegates are invoked without null checks,
 * so SetCallback must be called before any payment result arrives. RequestPurchase uses the
 * adapter created in Start, so it must not run earlier.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class OneStoreIAPManager : MonoBehaviour
{
    /// <summary>
    /// Sent with both the product-info request and every payment request.
    /// </summary>
    private const string appId = "YOUR_ONESTORE_APP_ID"; 

    AndroidJavaObject onestoreIapManager = null;

    bool DEBUG_MODE = false; // Test = true, Release = false

	System.Action<string, string, string> completedCallback;
	System.Action<string> failCallback;

    /// <summary>
    /// Default names, sent as the product name in payment requests until CommandResponse replaces
    /// them with the store's names.
    /// </summary>
    Dictionary<string, string> productNameTable = new Dictionary<string, string>()    // key=Sku, value=Name
    {
        // Product IAP
        { "0910062525", "월정액 (루비220+대기열)"},
        { "0910062526", "루비 220"},
        { "0910062527", "루비 400"},
        { "0910062528", "루비 800"},
        { "0910062529", "루비 2000"},
        { "0910062530", "루비 4000"},

        // Package Product
        { "0910062532", "초보자 패키지"},
        { "0910062533", "나이트메어 패키지"},
        { "0910062534", "인베이더 패키지"},
        { "0910062535", "카르마 패키지"},
        { "0910062536", "인베+카르마 패키지"},
        { "0910062538", "월 정기 패키지"},

        // Remote Product
        { "0910064823", "55 패키지"},
        { "0910064824", "자원 대축제 패키지"}
    };
    /// <summary>
    /// Default display prices. CommandResponse overwrites entries for every product the store
    /// reports.
    /// </summary>
    Dictionary<string, string> productPriceTable = new Dictionary<string, string>()    // key=Sku, value=Price
    {
        // Product IAP
        { "0910062525", "￦5,500"},
        { "0910062526", "￦5,500"},
        { "0910062527", "￦9,800"},
        { "0910062528", "￦19,800"},
        { "0910062529", "￦49,800"},
        { "0910062530", "￦99,500"},

        // Package Product
        { "0910062532", "￦9,800"},
        { "0910062533", "￦19,800"},
        { "0910062534", "￦29,800"},
        { "0910062535", "￦49,800"},
        { "0910062536", "￦99,500"},
        { "0910062538", "￦49,800"},

        // Remote Product
        { "0910064823", "￦5,500"},
        { "0910064824", "￦49,800"}
    };
    /// <summary>
    /// Integer prices for GetPrice. CommandResponse does not update them, so they keep these
    /// built-in values.
    /// </summary>
    Dictionary<string, int> priceTable = new Dictionary<string,int>
    {
        { "0910062525", 5500},
        { "0910062526", 5500},
        { "0910062527", 9800},
        { "0910062528", 19800},
        { "0910062529", 49800},
        { "0910062530", 99500},
        { "0910062532", 9800},
        { "0910062533", 19800},
        { "0910062534", 29800},
        { "0910062535", 49800},
        { "0910062536", 99500},
        { "0910062538", 49800},
        { "0910064823", 5500},
        { "0910064824", 49800},
    };

    // Initializes
    void Start()
    {
        // Attaches the current thread to the JVM before any JNI object is created.
        AndroidJNI.AttachCurrentThread ();

        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject playerActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            onestoreIapManager = new AndroidJavaObject("com.onestore.iap.unity.RequestAdapter", "OneStoreIapManager", playerActivity, DEBUG_MODE);
        }

        if (onestoreIapManager == null)
        {
            Debug.Log("OneStoreIAP InitPlugin Fail");
        }

        Debug.Log("OneStoreIAP Init End");

        if (onestoreIapManager != null) 
        {
            // The reply is handled in CommandResponse under the method name
            // "request_product_info".
            onestoreIapManager.Call("requestProductInfo", false, appId);
        }
    }

    private void OnDestroy()
    {
        if (onestoreIapManager != null)
        {
            onestoreIapManager.Dispose();
        }
    }

	/// <summary>
	/// completed receives the SKU, transaction id and receipt JSON, and fail receives the store's
	/// message.
	/// </summary>
	public void SetCallback(System.Action<string, string, string> completed, System.Action<string> fail)
    {
		completedCallback = completed;
		failCallback = fail;
    }

    public void RequestPurchase(string productId)
    {
        Debug.Log(string.Format("Purchasing product asychronously: {0}", productId));

        // An SKU missing from the table is sent with an empty name.
        string productName = string.Empty;

        if (productNameTable.ContainsKey(productId))
        {
            productName = productNameTable[productId];
        }

        onestoreIapManager.Call("requestPayment", appId, productId, productName, string.Empty, string.Empty);
    }

	public void PaymentResponse(string param)
	{
		Debug.Log("OneStoreIAPManager.PaymentResponse");

		var response = LitJson.JsonMapper.ToObject<IapResponse.Response>(param);

		// Only code "0000" counts as success, and every other code goes to failCallback.
		if (response.result.code == "0000")
		{
            // Only the first product's id is reported, so the result's product list must not be
            // empty.
            var sku = response.result.product[0].id;
            var txId = response.result.txid;
            // The receipt is the result object re-serialized by JsonUtility, so it contains only
            // the fields that JsonUtility serializes, not the raw response string.
            var receipt = JsonUtility.ToJson(response.result);

            Debug.Log(receipt);

			completedCallback(sku, txId, receipt);
		}
		else
		{
			Debug.Log(response.result.code);
			Debug.Log(response.result.message);

			failCallback(response.result.message);
		}
	}

	public void PaymentError(string param)
	{
		Debug.Log("OneStoreIAPManager.PaymentError");

		var response = LitJson.JsonMapper.ToObject<IapResponse.Response>(param);

		Debug.Log(response.result.code);
		Debug.Log(response.result.message);

		failCallback(response.result.message);
	}

    public string GetProductPrice(string productId)
    {
        if (productPriceTable.ContainsKey(productId))
        {
            return productPriceTable[productId];
        }

        return string.Empty;
    }
    /// <summary>
    /// An unknown SKU returns 0 rather than throwing.
    /// </summary>
    public int GetPrice(string productId)
    {
        if (priceTable.ContainsKey(productId))
        {
            return priceTable[productId];
        }

        return 0;
    }

	public void CommandResponse(string param)
	{
		Debug.Log("OneStoreIAPManager.CommandResponse");

		var response = LitJson.JsonMapper.ToObject<IapResponse.Response>(param);

        if (response.method == "request_product_info")
        {
            var cnt = response.result.count;

            // The loop is bounded by the reported count, not the array length, so count must not
            // exceed product.Length.
            for (var i = 0; i < cnt; i++ )
            {
                var productId = response.result.product[i].id;

                productNameTable[productId] = response.result.product[i].name;
                // The price is truncated to int and formatted with the current culture's grouping,
                // so 9800 becomes "￦9,800" under en-US. New SKUs are also added here.
                productPriceTable[productId] = string.Format("￦{0:N0}", (int)response.result.product[i].price);
            }
        }
	}


	public void CommandError(string param)
	{
		Debug.Log("OneStoreIAPManager.CommandError");

		var response = LitJson.JsonMapper.ToObject<IapResponse.Response>(param);

		Debug.Log(response.result.code);
		Debug.Log(response.result.message);
	}

	class OneStoreAPIResult
	{
		public int code;
		public string msg = string.Empty;
		public string payload = string.Empty;
	}
}
