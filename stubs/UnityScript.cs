// A plain stand-in for UnityScript's growable array: only what src/ calls.
namespace UnityScript.Lang;

public class Array : System.Collections.ArrayList
{
    public void push(object value)
    {
        this.Add(value);
    }
}
