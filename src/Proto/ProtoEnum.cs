namespace Proto
{
    /// <summary>
    /// Values start at 1 to match the protocol numbering; zero is not a defined state.
    /// </summary>
    public enum ARENAREWARDSTATUS
    {
        REWARD_NOT_AVAILABLE = 1,
        REWARD_AVAILABLE = 2,
        REWARD_ALREADY_GET = 3,
    }

    public enum AUCTION
    {
        BUY_SUC = 1,
        SELL_SUC = 2,
        BUY_FAIL = 3,
        SELL_FAIL = 4,
        UNSELL = 5,
        BUY_ERR = 6,
    }

    public enum BGSTATUS
    {
        BG_NOT_REG = 1,
        BG_WAIT = 2,
        BG_IN_BTL = 3,
    }
}
