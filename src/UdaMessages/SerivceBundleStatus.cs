namespace Brimerel.Adapt.Health.Contracts.UdaMessages
{


  /// <summary>
  /// Unlike the enums in SignatureEnum, this one starts at 0 and has no EnumMember values, so an
  /// unset field reads as Pending and the name or number is what gets serialized.
  /// </summary>
  public enum SerivceBundleStatus: int
  {
    
	///<summary>
	/// Generation pending
    ///</summary>
    Pending = 0,
    
	///<summary>
	/// Generation in progress
    ///</summary>
    Generating = 1,
    
	///<summary>
	/// Service Bundle complete
    ///</summary>
    Complete = 2
    
    
  } // End of enum SerivceBundleStatus
  
}
