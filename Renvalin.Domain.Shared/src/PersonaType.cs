/*
 * Account persona kinds with fixed numeric values 0 to 2.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Renvalin.Domain.Shared
{
    public enum PersonaType
    {
        Fan = 0,
        Creator = 1,
        Celebrity = 2,
    }
}
