/*
 * Fifteen operation codes, numbered 0 to 14 in the order listed.
 */
namespace NetData
{
    public enum OptCode
    {
        login, hb, cn, ga, uus, ucui, uaui, ucs, uas, ra, gsi, gci, gai, gsd, gs
    }
}
