namespace lanrefen.ds.v1_0_0
{
	/// <summary>
	/// Only the values the schema classes name are listed.
	/// </summary>
	public enum SdcEnum_Encoding__SdcExternal
	{
	}
}
