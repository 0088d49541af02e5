/*
 * Numeric codes for a competition's stages, timing kinds, gamble availability and reward claim
 * state; nothing here holds logic, so callers compare or switch on these values.
 */
using Debugger = UnityEngine.Debug;

#pragma warning disable CS1591, CS0612, NS1591, NS1668

namespace Proto
{
    public enum COMPSTATUS
    {
        GROUP_NOT_START = 0,

        GROUP_16 = 1,

        GROUP_8 = 2,

        GROUP_4 = 3,

        GROUP_2 = 4,

        GROUP_END = 5,


        /// <summary>
        /// Values 6 to 9 are skipped, so finals stages start at 10, apart from the group stages.
        /// </summary>
        FINALS_NOT_START = 10,

        FINALS_SEMI = 11,

        FINALS = 12,

        FINALS_END = 13,


        REWARD_PERIOD = 14
    }

    public enum COMPTIMEKIND
    {
        /// <summary>
        /// No member is 0, so a default COMPTIMEKIND matches no name.
        /// </summary>
        MATCH = 1,

        ROUND = 2,

        FINALS_OPEN = 3,

        NEXT_OPEN = 4,

        REWARD_OVER = 5
    }
  public enum COMPGAMBLESTATUS
  {
    
    AVAILABLE = 0,
    
    COUNT_LIMIT = 1,
    
    TIME_LIMIT = 2,
    
    ALREADY_GAMBLE = 3
  }

  public enum COMPREWARDSTATUS
  {
    
    NOT_AVAILABLE = 0,
    
    GET_AVAILABLE = 1,
    
    ALREADY_GET = 2
  }

}

#pragma warning restore CS1591, CS0612, NS1591, NS1668
