/*
 * Extends TextBox so that pressing Return pushes its Text binding to the source immediately,
 * without waiting for the binding's normal update trigger.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace X3G_VR_Viewer.View
{
    public class SubmitTextBox : TextBox
    {
        public SubmitTextBox()
        {
            PreviewKeyDown += SubmitTextBox_PreviewKeyDown;
        }

        private void SubmitTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return)
                return;

            var bindingExpression = GetBindingExpression(TextProperty);
            // If Text has no binding there is nothing to update, so the call is skipped.
            bindingExpression?.UpdateSource();
        }
    }
}
