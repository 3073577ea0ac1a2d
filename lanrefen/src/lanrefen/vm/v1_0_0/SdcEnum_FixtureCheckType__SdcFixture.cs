namespace lanrefen.vm.v1_0_0
{
	/// <summary>
	/// Only the values the schema classes name are listed.
	/// </summary>
	public enum SdcEnum_FixtureCheckType__SdcFixture
	{
	}
}
