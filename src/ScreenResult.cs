/*
 * Names the four outcomes a wizard screen can report.
 */
namespace ConfigWizard
{
    enum ScreenResult { Cancel, Next, Back, Last }
}
