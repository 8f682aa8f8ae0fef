// Stand-in for the Google Play billing plug-in: no store is reached, so nothing is ever paid.
using System;

public static class GoogleIAB
{
	static string[] products = { };
	public static void init(string publicKey) => Console.WriteLine("billing started");
	public static void queryInventory(string[] skus) => products = skus;
	public static void purchaseProduct(string sku) =>
		Console.WriteLine(sku + (Array.IndexOf(products, sku) < 0 ? ": unknown product" : ": unpaid"));
}
