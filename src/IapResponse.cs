/*
 * Three nested serializable classes give the reply its shape. A Response holds a method name and a
 * Result, and the Result carries code, message, transaction id, a count and a list of Product
 * entries.
 */
using System;
using System.Collections.Generic;

// The ONE store plugin's reply, as OneStoreIAPManager parses it.
public class IapResponse
{
	[Serializable]
	public class Response
	{
		public string method;
		public Result result;
	}

	[Serializable]
	public class Result
	{
		public string code;
		public string message;
		public string txid;
		public int count;
		public List<Product> product;
	}

	[Serializable]
	public class Product
	{
		public string id;
		public string name;
		public double price;
	}
}
