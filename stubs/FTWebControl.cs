// Stand-in for FTWebControl, the maker's own control library, which no registry serves:
// each control is the plain Web Forms control that its name carries.
using System.Web.UI.WebControls;

namespace FTWebControl
{
    public class FTWebLiteral : Literal
    {
    }

    public class FTWebLabel : Label
    {
    }

    public class FTWebButton : Button
    {
    }

    public class FTWebRequiredFieldValidator : RequiredFieldValidator
    {
    }

    public class FTWebRegularExpressionValidator : RegularExpressionValidator
    {
    }
}
