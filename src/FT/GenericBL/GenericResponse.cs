using System.Collections;

namespace FT.GenericBL
{
    /// <summary>
    /// The answer of a business call: whether it succeeded, and the messages that say what happened.
    /// </summary>
    public class GenericResponse
    {
        public bool ResponseStatus;
        public ArrayList Messages = new ArrayList();
    }
}
