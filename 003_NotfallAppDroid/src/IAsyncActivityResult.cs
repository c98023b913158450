/*
 * Exposes an activity's result code and its returned Intent as one value.
 */
using Android.App;
using Android.Content;

namespace NotfallApp.Droid
{
    public interface IAsyncActivityResult
    {
        Result ResultCode { get; }
        Intent Data { get; }
    }
}
