namespace HRMIS._Model
{
    /// <summary>
    /// Element types of the pages' ObservableCollection properties; no members are read.
    /// </summary>
    public class CheckList { }
    public class WaitForApproval { }
    public class WaitForReplacement { }
    public class WaitForSupport { }
    public class Person { }
}
