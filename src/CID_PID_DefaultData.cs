/// <summary>
/// The game's default store data: the company id (CID) and the product id (PID), and the store
/// links built from them.
/// </summary>
public static class CID_PID_DefaultData {

	public static string CID = "CompanyName";
	public static string PID = "com.companyname.game";

	// this game's page in the store
	public static string rateIt(){
		return "market://details?id=" + PID;
	}

	// the company's apps in the store
	public static string moreApps(){
		return "market://search?q=pub:" + CID;
	}
}
