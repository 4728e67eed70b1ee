/*
 * Declares the splash presenter contract: minimum and maximum shown times in milliseconds, message
 * and title text, and calls to show, hide or attach the splash to an ISplashSupportView.
 */
namespace eDeklaracje.Presentation.SplashPres
{
    public interface ISplashPresenter
    {
        int MinTimeShownMillis { get; set; }
        int MaxTimeShownMillis { get; set; }
        void ShowSplash(ISplashSupportView viewToSplash);
        string Message { get; set; }
        string Title { get; set; }
        void ShowSplash();
        void HideSplashAsync();
        void AttachToView(ISplashSupportView viewToSplash);
    }
}
