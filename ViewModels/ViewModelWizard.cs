/*
 * Empty wizard view model deriving from ViewModelBase; it adds no members.
 */
namespace ViewModels
{
    public class ViewModelWizard : ViewModelBase
    {
    }
}
