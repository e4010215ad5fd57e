namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positions on a screen where an ad can be placed.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions an ad at the top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Positions an ad at the bottom of the screen.
        /// </summary>
        Bottom
    }

    /// <summary>
    /// Represents the gender of a user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The user's gender is unknown. This is the default value.
        /// </summary>
        Unknown,

        /// <summary>
        /// The user is male.
        /// </summary>
        Male,

        /// <summary>
        /// The user is female.
        /// </summary>
        Female
    }
}
