/// <summary>
/// Holds a name with a count and a length as plain settable values, and neither constructor leaves
/// name unset.
/// </summary>
public class SummaryInfo
{
    private string name;
    private long count;
    private long length;

    public string Name { 
        get { return name; } 
        set { name = value; }
    }

    public long Count {
        get { return count; }
        set { count = value; }
    }

    public long Length {
        get { return length; }
        set { length = value; }
    }

    public SummaryInfo()
    {
        name = "";
    }

    public SummaryInfo(string n, long c, long g)
    {
        name = "";
        // The setter stores any value, so passing a null n leaves name null after the empty-string
        // start above.
        Name = n;
        Count = c;
        Length = g;
    }
}
