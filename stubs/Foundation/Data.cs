// Stand-in for the maker's data library: only the members that the wizard calls.
namespace TorneTec.Hbc.Data
{
    /// <summary>The outcome of a host operation.</summary>
    public interface IResult
    {
        bool Succeeded { get; }
    }

    /// <summary>An object of the host's data model; the wizard only hands it back.</summary>
    public interface IObjectBase
    {
    }
}
