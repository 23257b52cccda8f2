// Stand-in for the Lotus Notes (Domino) COM library's interop types; the Notes program is not here.
// Prerequesite.checkNLSXBE loads this assembly from Assembly\Default and creates NotesSessionClass.
namespace Domino
{
    /// <summary>
    /// A Notes session.
    /// </summary>
    public interface NotesSession
    {
        void Initialize(string Password);
    }

    /// <summary>
    /// Plain stand-in for the Notes session class: Initialize does nothing.
    /// </summary>
    public class NotesSessionClass : NotesSession
    {
        public void Initialize(string Password)
        {
        }
    }
}
