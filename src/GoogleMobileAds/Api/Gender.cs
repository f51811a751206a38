namespace GoogleMobileAds.Api {
  /// <summary>
  /// Demographic gender information. 
  /// See <see cref="AdRequest.Builder.SetGender(Gender)"/> 
  /// </summary>
  public enum Gender {
    /// <summary>
    /// Unknown gender.
    /// </summary>
    Unknown,

    /// <summary>
    /// Gender male.
    /// </summary>
    Male,

    /// <summary>
    /// Gender female.
    /// </summary>
    Female
  }
}
