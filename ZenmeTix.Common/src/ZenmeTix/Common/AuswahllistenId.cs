namespace ZenmeTix.Common
{
    /// <summary>
    /// The select lists. The member name is stored as SelectLists.AREAID, the same names the data
    /// transfer takes over from an old database.
    /// </summary>
    public enum AuswahllistenId
    {
        CUSTCOUNTRY,
        CUSTDEPARTMENT,
        CUSTROLE,
        CUSTSALUTATION,
        CUSTTITLE,
        PINTYPE,
        SCHEDGROUP,
        ScheduleLabel,
        SCHEDSTATE,
        SCHEDTYPE,
        TODOPRIO,
        TODOTYPE
    }
}
