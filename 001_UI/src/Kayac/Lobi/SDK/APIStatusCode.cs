/*
 * Result codes: 0 for success, and errors numbered 100 to 102.
 */
namespace Kayac.Lobi.SDK
{
public enum APIStatusCode : int
{
    Success = 0,
    NetworkError = 100,
    ResponseError = 101,
    FatalError = 102,
}
}
