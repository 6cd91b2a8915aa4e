/*
 * Wraps two BirdTextBox template parts, a "from" box and a "to" box, in one templated content
 * control, and exposes error and watermark settings for the pair as dependency properties. The
 * parts are looked up by name in OnApplyTemplate, and an ErrorMessage change fans entries 1 and 2
 * of its list out to the from and to boxes. Until the template has been applied the part fields
 * are null, so an earlier ErrorMessage change goes down the catch path and does nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;


namespace GARRETRA.BI.Prompts.Controls
{
	[TemplatePart(Name = "txtFrom", Type = typeof(BirdTextBox))]
	[TemplatePart(Name = "txtTo", Type = typeof(BirdTextBox))]
	public class BirdRangeTextBox : ContentControl
	{
		

		public BirdTextBox tbFrom;
		public BirdTextBox tbTo;

		public BirdRangeTextBox()
		{
			this.DefaultStyleKey = typeof(BirdRangeTextBox);
		}


        public bool HasError
        {
            get { return (bool)GetValue(HasErrorProperty); }
            // The setter is internal, so code outside this assembly can only read HasError.
            internal set { SetValue(HasErrorProperty, value); }
        }
        private static readonly DependencyProperty HasErrorProperty =
           DependencyProperty.Register("HasError", typeof(bool), typeof(BirdRangeTextBox), new PropertyMetadata(false));


        public IList<string> ErrorMessage
        {
            get { return (IList<string>)GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }
        private static readonly DependencyProperty ErrorMessageProperty =
            DependencyProperty.Register("ErrorMessage", typeof(IList<string>), typeof(BirdRangeTextBox), new PropertyMetadata(null, OnErrorMessageChanged));
        private static void OnErrorMessageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BirdRangeTextBox control = d as BirdRangeTextBox;
            try
            {
                // Each child gets a two-entry list: an empty first entry, then entry 1 (from) or
                // entry 2 (to) of the range's list; entry 0 is not passed down. For example,
                // {"a","b","c"} gives the from box {"", "b"} and the to box {"", "c"}.
                control.tbFrom.ErrorMessage = new List<string>() { "", control.ErrorMessage[1] };
                control.tbTo.ErrorMessage = new List<string>() { "", control.ErrorMessage[2] };
            }
            catch
            {
                // A null list, a list with fewer than three entries, or missing parts throw above;
                // the child messages are then cleared only when the from part exists.
                if (control != null && control.tbFrom != null)
                {
                    control.tbFrom.ErrorMessage = null;
                    control.tbTo.ErrorMessage = null;
                }
            }

        }


        public bool EnableWatermark
        {
            get { return (bool)GetValue(EnableWatermarkProperty); }
            set { SetValue(EnableWatermarkProperty, value); }
        }
        private static readonly DependencyProperty EnableWatermarkProperty =
           DependencyProperty.Register("EnableWatermark", typeof(bool), typeof(BirdRangeTextBox), new PropertyMetadata(false));

        public string WatermarkFrom
        {
            get { return (string)GetValue(WatermarkFromProperty); }
            set { SetValue(WatermarkFromProperty, value); }
        }

        public string WatermarkTo
        {
            get { return (string)GetValue(WatermarkToProperty); }
            set { SetValue(WatermarkToProperty, value); }
        }
        private static readonly DependencyProperty WatermarkFromProperty =
            DependencyProperty.Register("WatermarkFrom", typeof(string), typeof(BirdRangeTextBox), new PropertyMetadata(string.Empty));
        private static readonly DependencyProperty WatermarkToProperty =
            DependencyProperty.Register("WatermarkTo", typeof(string), typeof(BirdRangeTextBox), new PropertyMetadata(string.Empty));


        public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// The as-cast leaves the field null when the named part is missing or is not a
			// BirdTextBox.
			tbFrom = this.GetTemplateChild("txtFrom") as BirdTextBox;

			tbTo = this.GetTemplateChild("txtTo") as BirdTextBox;
		}

	}
}
