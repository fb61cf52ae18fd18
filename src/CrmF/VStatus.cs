namespace CrmF
{
    /// <summary>
    /// The customer relations records that the information form lists (its radio buttons' tags: 0 all,
    /// 1 active, 2 inactive, 3 deleted); a form starts with the active ones.
    /// </summary>
    public enum VStatus { New = 1 }

    /// <summary>The forms whose automatic message templates the information form reads: its own (783, the form id its reminders carry).</summary>
    public enum RalbeToVariableTypeConnected { ErjaeiTakhfifMoshari = 783 }
}
