/*
 * Resource dictionary compiled from XAML; constructing it loads the declared styles into the
 * dictionary.
 */
namespace Resources.Styles {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class Components : global::Xamarin.Forms.ResourceDictionary {
        
        public Components() {
            // Without this call, the entries declared in the matching XAML are never added.
            this.InitializeComponent();
        }
    }
}
