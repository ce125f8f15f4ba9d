/// <summary>
/// Plain mutable record for one catalogue entry that ParseObjects reads from XML: an integer id
/// plus name, group, shape, colour weight, colour, pattern and version strings. Each property reads
/// or writes its backing field with no checks, so null or empty strings pass through unchanged.
/// </summary>
public class ObjectItem
{
    private int id;
    /// <summary>
    /// All descriptive fields are kept as raw text; nothing here turns them into numbers or enums,
    /// so any comparison on them is a string comparison.
    /// </summary>
    private string name, group, shape, colorWeight, color, pattern, version;

    /// <summary>
    /// Arguments go straight into the fields, in the order the XML reader passes them.
    /// </summary>
    public ObjectItem(int id, string name, string group, string shape, string colorWeight, string color, string pattern, string version)
    {
        this.id = id;
        this.name = name;
        this.group = group;
        this.shape = shape;
        this.colorWeight = colorWeight;
        this.color = color;
        this.pattern = pattern;
        this.version = version;
    }

    public int Id
    {
        get
        {
            return id;
        }

        set
        {
            id = value;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }

        set
        {
            name = value;
        }
    }

    public string Group
    {
        get
        {
            return group;
        }

        set
        {
            group = value;
        }
    }

    public string Shape
    {
        get
        {
            return shape;
        }

        set
        {
            shape = value;
        }
    }

    public string ColorWeight
    {
        get
        {
            return colorWeight;
        }

        set
        {
            colorWeight = value;
        }
    }

    public string Color
    {
        get
        {
            return color;
        }

        set
        {
            color = value;
        }
    }

    public string Pattern
    {
        get
        {
            return pattern;
        }

        set
        {
            pattern = value;
        }
    }

    public string Version
    {
        get
        {
            return version;
        }

        set
        {
            version = value;
        }
    }
}
