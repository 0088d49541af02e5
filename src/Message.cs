using System;

/// <summary>
/// Default IMessage implementation.
/// </summary>
public class Message : IMessage
{
    public Message(string name)
        : this(name, null, null)
    {
    }

    public Message(string name, object body) : this (name, body, null)
    {
    }

    /// <summary>
    /// Name, body and type are stored as given. Null body and type are allowed and show as "null"
    /// in ToString.
    /// </summary>
    public Message(string name, object body, string type)
    {
        m_name = name;
        m_body = body;
        m_type = type;
    }

    /// <summary>
    /// Get the string representation of the Message instance
    /// </summary>
    /// <returns>
    /// A <see cref="System.String"/> representing the Message instance
    /// </returns>
    public override string ToString()
    {
        string msg = "Notification Name: " + Name;
        msg += "\nBody:" + (Body == null ? "null" : Body.ToString());
        msg += "\nType:" + (Type == null ? "null" : Type);
        return msg;
    }


    /// <summary>
    /// Name is fixed at construction, while Body and Type can be replaced later.
    /// </summary>
    public virtual string Name { get { return m_name; } }
    private string m_name;

    public virtual object Body
    {
        get { return m_body; }
        set { m_body = value; }
    }
    private object m_body;

    public virtual string Type
    {
        get { return m_type; }
        set { m_type = value; }
    }
    private string m_type;
}
