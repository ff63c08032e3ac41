/*
 * Empty component class in this namespace that renders nothing.
 */
using Microsoft.AspNetCore.Components;

namespace Renvalin.Pages.Maui
{
    public class _Imports : ComponentBase
    {
    }
}
