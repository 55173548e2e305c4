/*
 * Edits the customer's household details on one tab page: gender, birthday, civil status, partner
 * details and up to four children's birthdays, taken from the shared UsersInputfields.InputFields
 * model. OnCreateView fills the page from that model. Tapping a row's label or value highlights
 * the row, records the row in SelectedComponent and opens a list dialog or a date dialog. The
 * dialog's callback writes the result back into that row's value text. Every callback first calls
 * PageControlsCorrections, which clears the highlight and recomputes from the current texts which
 * partner and child rows are visible.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using static CymeTor.Service;
using System;

namespace MisaTec.Resources
{
    /// <summary>
    /// Implements IOnDateSetListener so it can pass itself to each DatePickerDialogFragment; the
    /// picked date then arrives in OnDateSet rather than through an event.
    /// </summary>
    public class TabFragment1 : AndroidX.Fragment.App.Fragment, DatePickerDialog.IOnDateSetListener
    {
        /// <summary>
        /// Root of the inflated layout, kept so the visibility methods can still look up table rows
        /// after OnCreateView has returned.
        /// </summary>
        View view;
        /// <summary>
        /// Each row has a label view and a value view. The value view's text is the row's current
        /// choice and is read back by the click handlers and visibility methods, so these texts act
        /// as the page's working state.
        /// </summary>
        TextView tvCustomerGender, tvCustomerGenderChoise, tvCustomerBirthday, tvCustomerBirthdayChoise;
        TextView tvCivilStatus, tvCivilStatusChoise;
        TextView tvPartnerGender, tvPartnerGenderChoise, tvPartnerBirthday, tvPartnerBirthdayChoise;
        TextView tvNumberOfChildren, tvNumberOfChildrenChoise;
        TextView tvChild1Birthday, tvChild1BirthdayChoise, tvChild2Birthday, tvChild2BirthdayChoise, tvChild3Birthday, tvChild3BirthdayChoise, tvChild4Birthday, tvChild4BirthdayChoise;

        /// <summary>
        /// Resolved once in OnCreateView and used by PageControlsCorrections and the click
        /// handlers, so they hold meaningful colors only after the view has been created.
        /// </summary>
        Color TextColorDarkGreen, TextColorGray, TextColorLightGray;
        /// <summary>
        /// Set by each click handler just before its dialog opens and read by the dialog callbacks
        /// to pick the value text that receives the result. Because there is a single field, a
        /// result always goes to the row clicked last.
        /// </summary>
        enmSelectedComponent SelectedComponent;

        /// <summary>
        /// One member per row that opens a dialog: the list dialogs serve the gender, civil status
        /// and children-count members, and the date picker serves the birthday members.
        /// </summary>
        private enum enmSelectedComponent
        {
            CustomerGender,
            CustomerBirthday,
            CustomerCivilStatus,
            PartnerGender,
            PartnerBirthday,
            NumberOfChildren,
            Child1Birthday,
            Child2Birthday,
            Child3Birthday,
            Child4Birthday
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Wires every row, loads the colors, fills the value texts from the shared model and then
        /// applies partner and children visibility; the returned view is also kept in the field
        /// view.
        /// </summary>
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to
            // container itself.
            view = inflater.Inflate(Resource.Layout.tab_fragment_structure1, container, false);

            // A row's label and value share one handler, so a tap anywhere on the row opens the
            // same dialog.
            tvCustomerGender = view.FindViewById<TextView>(Resource.Id.tvCustomerGender);
            tvCustomerGender.Click += tvCustomerGenderChoise_Click;

            tvCustomerGenderChoise = view.FindViewById<TextView>(Resource.Id.tvCustomerGenderChoise);
            tvCustomerGenderChoise.Click += tvCustomerGenderChoise_Click;

            tvCustomerBirthday = view.FindViewById<TextView>(Resource.Id.tvCustomerBirthday);
            tvCustomerBirthday.Click += tvCustomerBirthdayChoise_Click;

            tvCustomerBirthdayChoise = (TextView)view.FindViewById<TextView>(Resource.Id.tvCustomerBirthdayChoise);
            tvCustomerBirthdayChoise.Click += tvCustomerBirthdayChoise_Click;

            tvCivilStatus = view.FindViewById<TextView>(Resource.Id.tvCivilStatus);
            tvCivilStatus.Click += tvCivilStatusChoise_Click;

            tvCivilStatusChoise = view.FindViewById<TextView>(Resource.Id.tvCivilStatusChoise);
            tvCivilStatusChoise.Click += tvCivilStatusChoise_Click;

            tvPartnerGender = view.FindViewById<TextView>(Resource.Id.tvPartnerGender);
            tvPartnerGender.Click += tvPartnerGenderChoise_Click;

            tvPartnerGenderChoise = view.FindViewById<TextView>(Resource.Id.tvPartnerGenderChoise);
            tvPartnerGenderChoise.Click += tvPartnerGenderChoise_Click;

            tvPartnerBirthday = view.FindViewById<TextView>(Resource.Id.tvPartnerBirthday);
            tvPartnerBirthday.Click += tvPartnerBirthdayChoise_Click;

            tvPartnerBirthdayChoise = view.FindViewById<TextView>(Resource.Id.tvPartnerBirthdayChoise);
            tvPartnerBirthdayChoise.Click += tvPartnerBirthdayChoise_Click;

            tvNumberOfChildren = view.FindViewById<TextView>(Resource.Id.tvNumberOfChildren);
            tvNumberOfChildren.Click += tvNumberOfChildrenChoise_Click;

            tvNumberOfChildrenChoise = view.FindViewById<TextView>(Resource.Id.tvNumberOfChildrenChoise);
            tvNumberOfChildrenChoise.Click += tvNumberOfChildrenChoise_Click;

            tvChild1Birthday = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild1Birthday);
            tvChild1Birthday.Click += tvChild1BirthdayChoise_Click;

            tvChild1BirthdayChoise = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild1BirthdayChoise);
            tvChild1BirthdayChoise.Click += tvChild1BirthdayChoise_Click;

            tvChild2Birthday = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild2Birthday);
            tvChild2Birthday.Click += tvChild2BirthdayChoise_Click;

            tvChild2BirthdayChoise = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild2BirthdayChoise);
            tvChild2BirthdayChoise.Click += tvChild2BirthdayChoise_Click;

            tvChild3Birthday = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild3Birthday);
            tvChild3Birthday.Click += tvChild3BirthdayChoise_Click;

            tvChild3BirthdayChoise = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild3BirthdayChoise);
            tvChild3BirthdayChoise.Click += tvChild3BirthdayChoise_Click;

            tvChild4Birthday = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild4Birthday);
            tvChild4Birthday.Click += tvChild4BirthdayChoise_Click;

            tvChild4BirthdayChoise = (TextView)view.FindViewById<TextView>(Resource.Id.tvChild4BirthdayChoise);
            tvChild4BirthdayChoise.Click += tvChild4BirthdayChoise_Click;

            // These colors must be loaded before any click handler or PageControlsCorrections
            // runs, since both paint with them.
            TextColorGray = General.GetAndroidGraphicsColor(Context, Resource.Color.colorGray);
            TextColorDarkGreen = General.GetAndroidGraphicsColor(Context, Resource.Color.colorDarkGreen);
            TextColorLightGray = General.GetAndroidGraphicsColor(Context, Resource.Color.colorLightGray);

            // The partner values are filled even when the civil status will hide their rows, so
            // switching the status later reveals the stored values.
            this.tvCustomerGenderChoise.Text = General.GetGenderText(UsersInputfields.InputFields.Customer.Gender);
            this.tvCustomerBirthdayChoise.Text = UsersInputfields.ConvertDateToString(UsersInputfields.InputFields.Customer.DateOfBirth);
            this.tvPartnerGenderChoise.Text = General.GetGenderText(UsersInputfields.InputFields.Partner.Gender);
            this.tvPartnerBirthdayChoise.Text = UsersInputfields.ConvertDateToString(UsersInputfields.InputFields.Partner.DateOfBirth);
            this.tvCivilStatusChoise.Text = General.GetCivilStatusText(UsersInputfields.InputFields.Customer.CivilStatus);
            // This is the real list size, which PageControlsCorrectionsChildren later parses back
            // from this text.
            this.tvNumberOfChildrenChoise.Text = UsersInputfields.InputFields.CollChildren.Count.ToString();

            // Fills all four child slots. Slot i shows child i's stored birthday when the list has
            // more than i entries, and a default date otherwise. Example: with two children, slots
            // 0 and 1 get the stored dates and slots 2 and 3 get the default.
            for (int i = 0; i <= 3; i++)
            {
                if (i <= UsersInputfields.InputFields.CollChildren.Count - 1)
                {
                    switch (i)
                    {
                        case 0:
                            this.tvChild1BirthdayChoise.Text = UsersInputfields.ConvertDateToString(UsersInputfields.InputFields.CollChildren[i].DateOfBirth);
                            break;

                        case 1:
                            this.tvChild2BirthdayChoise.Text = UsersInputfields.ConvertDateToString(UsersInputfields.InputFields.CollChildren[i].DateOfBirth);
                            break;

                        case 2:
                            this.tvChild3BirthdayChoise.Text = UsersInputfields.ConvertDateToString(UsersInputfields.InputFields.CollChildren[i].DateOfBirth);
                            break;

                        case 3:
                            this.tvChild4BirthdayChoise.Text = UsersInputfields.ConvertDateToString(UsersInputfields.InputFields.CollChildren[i].DateOfBirth);
                            break;
                    }
                }
                else
                {
                    // Slot i has no stored child, so it gets the default date.
                    switch (i)
                    {
                        case 0:
                            // The default is 1 January of the year five years before the current
                            // one, formatted directly as dd-MM-yyyy rather than through
                            // ConvertDateToString; it becomes the date the picker starts from if
                            // this slot is later revealed.
                            this.tvChild1BirthdayChoise.Text = new DateTime(DateTime.Now.Year - 5, 1, 1).ToString("dd-MM-yyyy");
                            break;

                        case 1:
                            this.tvChild2BirthdayChoise.Text = new DateTime(DateTime.Now.Year - 5, 1, 1).ToString("dd-MM-yyyy");
                            break;

                        case 2:
                            this.tvChild3BirthdayChoise.Text = new DateTime(DateTime.Now.Year - 5, 1, 1).ToString("dd-MM-yyyy");
                            break;

                        case 3:
                            this.tvChild4BirthdayChoise.Text = new DateTime(DateTime.Now.Year - 5, 1, 1).ToString("dd-MM-yyyy");
                            break;
                    }
                }
            }

            // Visibility is derived from the value texts set above, so these calls must come after
            // them.
            PageControlsCorrectionsPartner();
            PageControlsCorrectionsChildren();

            return view;
        }

        /// <summary>
        /// Undoes the light red highlight a click handler puts on its row. It repaints every label
        /// gray and every value dark green on the light gray background, then reapplies partner and
        /// children visibility from the current texts. Each dialog callback calls it before writing
        /// any new value.
        /// </summary>
        private void PageControlsCorrections()
        {
            General.SetTextViewColors(this.tvCustomerGender, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvCustomerGenderChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvCustomerBirthday, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvCustomerBirthdayChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvPartnerGender, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvPartnerGenderChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvPartnerBirthday, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvPartnerBirthdayChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvCivilStatus, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvCivilStatusChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvNumberOfChildren, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvNumberOfChildrenChoise, Resource.Color.colorLightGray, TextColorDarkGreen);

            General.SetTextViewColors(this.tvChild1Birthday, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvChild1BirthdayChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvChild2Birthday, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvChild2BirthdayChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvChild3Birthday, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvChild3BirthdayChoise, Resource.Color.colorLightGray, TextColorDarkGreen);
            General.SetTextViewColors(this.tvChild4Birthday, Resource.Color.colorLightGray, TextColorGray);
            General.SetTextViewColors(this.tvChild4BirthdayChoise, Resource.Color.colorLightGray, TextColorDarkGreen);

            PageControlsCorrectionsPartner();
            PageControlsCorrectionsChildren();
        }

        /// <summary>
        /// Works from the civil status text. Index 0 hides the partner gender, partner birthday and
        /// children-count rows plus separatorLine2, and stores SinglePerson; any other index shows
        /// them and stores Married. The child birthday rows are left alone here and follow only the
        /// count text.
        /// </summary>
        private void PageControlsCorrectionsPartner()
        {
            if (General.GetCivilStatusIndex(tvCivilStatusChoise.Text) == 0)
            {
                view.FindViewById<TableRow>(Resource.Id.tablerowPartnerGender).Visibility = ViewStates.Gone;
                view.FindViewById<TableRow>(Resource.Id.tablerowPartnerBirthday).Visibility = ViewStates.Gone;
                view.FindViewById<TableRow>(Resource.Id.tablerowNumberOfChildren).Visibility = ViewStates.Gone;

                view.FindViewById<Android.Views.View>(Resource.Id.separatorLine2).Visibility = ViewStates.Gone;

                // In this class the shared model is written only in this method; every other
                // choice stays in the value texts.
                UsersInputfields.InputFields.Customer.CivilStatus = enmCivilStatusType.SinglePerson;
            }
            else
            {
                view.FindViewById<TableRow>(Resource.Id.tablerowPartnerGender).Visibility = ViewStates.Visible;
                view.FindViewById<TableRow>(Resource.Id.tablerowPartnerBirthday).Visibility = ViewStates.Visible;
                view.FindViewById<TableRow>(Resource.Id.tablerowNumberOfChildren).Visibility = ViewStates.Visible;

                view.FindViewById<Android.Views.View>(Resource.Id.separatorLine2).Visibility = ViewStates.Visible;

                UsersInputfields.InputFields.Customer.CivilStatus = enmCivilStatusType.Married;
            }
        }

        /// <summary>
        /// Parses the count text, shows the first n child rows and hides the rest. Example: 2 shows
        /// rows 1 and 2 and hides rows 3 and 4.
        /// </summary>
        private void PageControlsCorrectionsChildren()
        {
            // A count above 4 matches no case and leaves visibility unchanged; text that is not an
            // integer makes Convert.ToInt32 throw FormatException.
            switch (Convert.ToInt32(tvNumberOfChildrenChoise.Text))
            {
                case 0:
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild1Birthday).Visibility = ViewStates.Gone;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild2Birthday).Visibility = ViewStates.Gone;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild3Birthday).Visibility = ViewStates.Gone;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild4Birthday).Visibility = ViewStates.Gone;
                    break;

                case 1:
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild1Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild2Birthday).Visibility = ViewStates.Gone;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild3Birthday).Visibility = ViewStates.Gone;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild4Birthday).Visibility = ViewStates.Gone;
                    break;

                case 2:
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild1Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild2Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild3Birthday).Visibility = ViewStates.Gone;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild4Birthday).Visibility = ViewStates.Gone;
                    break;

                case 3:
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild1Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild2Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild3Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild4Birthday).Visibility = ViewStates.Gone;
                    break;

                case 4:
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild1Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild2Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild3Birthday).Visibility = ViewStates.Visible;
                    view.FindViewById<TableRow>(Resource.Id.tablerowChild4Birthday).Visibility = ViewStates.Visible;
                    break;
            }
        }

        /// <summary>
        /// A list dismissed without a choice only needs the highlight cleared and visibility
        /// refreshed; the value text keeps its old content.
        /// </summary>
        private void OnListViewDialogCancel(object sender, ListViewFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
        }

        /// <summary>
        /// Writes the chosen list entry into the value text of the row named by SelectedComponent.
        /// ReturnValue is cast to the gender or civil status enum before being turned into text.
        /// Birthday members match no case here.
        /// </summary>
        private void OnListViewDialogClosed(object sender, ListViewFragment.DialogEventArgs e)
        {
            // Colors and visibility are restored before the new text is set; the cancel event
            // that every close raises next makes the partner and children rows follow the new one.
            PageControlsCorrections();

            switch (SelectedComponent)
            {
                case enmSelectedComponent.CustomerGender:
                    this.tvCustomerGenderChoise.Text = General.GetGenderText((enmGenderType)e.ReturnValue);
                    break;

                case enmSelectedComponent.PartnerGender:
                    this.tvPartnerGenderChoise.Text = General.GetGenderText((enmGenderType)e.ReturnValue);
                    break;

                case enmSelectedComponent.CustomerCivilStatus:
                    this.tvCivilStatusChoise.Text = General.GetCivilStatusText((enmCivilStatusType)e.ReturnValue);
                    break;

                case enmSelectedComponent.NumberOfChildren:
                    // The children dialog opens with the current count as its selected index, so
                    // the returned index is written back as the count itself.
                    this.tvNumberOfChildrenChoise.Text = e.ReturnValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// Restores colors and visibility after the date picker is dismissed without a date.
        /// </summary>
        private void OnDatePickerDialogCancel(object sender, DatePickerDialogFragment.IDialogInterfaceOnCancelListener e)
        {
            PageControlsCorrections();
        }

        /// <summary>
        /// Called by the date picker through IOnDateSetListener. Inside this method the parameter
        /// view hides the field of the same name, so any table-row lookup added here needs
        /// this.view.
        /// </summary>
        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            PageControlsCorrections();

            // DatePicker months start at 0, hence the +1: choosing March arrives as monthOfYear 2
            // and becomes month 3.
            DateTime SelectedDateTime = new DateTime(year, monthOfYear + 1, dayOfMonth);

            // Only birthday members are handled; the list-dialog members match no case.
            switch (SelectedComponent)
            {
                case enmSelectedComponent.CustomerBirthday:
                    this.tvCustomerBirthdayChoise.Text = UsersInputfields.ConvertDateToString(SelectedDateTime);
                    break;

                case enmSelectedComponent.PartnerBirthday:
                    this.tvPartnerBirthdayChoise.Text = UsersInputfields.ConvertDateToString(SelectedDateTime);
                    break;

                case enmSelectedComponent.Child1Birthday:
                    this.tvChild1BirthdayChoise.Text = UsersInputfields.ConvertDateToString(SelectedDateTime);
                    break;

                case enmSelectedComponent.Child2Birthday:
                    this.tvChild2BirthdayChoise.Text = UsersInputfields.ConvertDateToString(SelectedDateTime);
                    break;

                case enmSelectedComponent.Child3Birthday:
                    this.tvChild3BirthdayChoise.Text = UsersInputfields.ConvertDateToString(SelectedDateTime);
                    break;

                case enmSelectedComponent.Child4Birthday:
                    this.tvChild4BirthdayChoise.Text = UsersInputfields.ConvertDateToString(SelectedDateTime);
                    break;
            }
        }

        /// <summary>
        /// Every click handler follows the same steps. It records the row in SelectedComponent,
        /// paints label and value light red with light gray text until a callback repaints them,
        /// and opens a dialog seeded from the current value text.
        /// </summary>
        private void tvCustomerBirthdayChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.CustomerBirthday;

            General.SetTextViewColors(this.tvCustomerBirthday, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvCustomerBirthdayChoise, Resource.Color.colorLightRed, TextColorLightGray);

            DateTime dtDateOfBirth = default;
            // The picker starts from the date parsed out of the value text, so the text is the
            // only source of the current birthday here.
            dtDateOfBirth = UsersInputfields.ConvertStringToDate(tvCustomerBirthdayChoise.Text);

            // Passing this as the listener routes the chosen date to OnDateSet; the adult pickers
            // pass 18 and 70 where the child pickers pass -15 and 25.
            DatePickerDialogFragment datepiker = new DatePickerDialogFragment(Activity, dtDateOfBirth, 18, 70, this, Resource.Style.AlertDialogCustom);
            // Only cancel is subscribed, because a picked date comes back through OnDateSet
            // instead.
            datepiker.DatePickerDialogCancel += OnDatePickerDialogCancel;
            datepiker.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Same flow as the customer birthday, bound to the partner's row and the same adult
        /// arguments.
        /// </summary>
        private void tvPartnerBirthdayChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.PartnerBirthday;

            General.SetTextViewColors(this.tvPartnerBirthday, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvPartnerBirthdayChoise, Resource.Color.colorLightRed, TextColorLightGray);

            DateTime dtDateOfBirth = default;
            dtDateOfBirth = UsersInputfields.ConvertStringToDate(tvPartnerBirthdayChoise.Text);

            DatePickerDialogFragment datepiker = new DatePickerDialogFragment(Activity, dtDateOfBirth, 18, 70, this, Resource.Style.AlertDialogCustom);
            datepiker.DatePickerDialogCancel += OnDatePickerDialogCancel;
            datepiker.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Opens the gender list for the customer's row.
        /// </summary>
        private void tvCustomerGenderChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.CustomerGender;

            General.SetTextViewColors(this.tvCustomerGender, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvCustomerGenderChoise, Resource.Color.colorLightRed, TextColorLightGray);

            // The list is seeded with the index of the current text, so the dialog opens on the
            // present choice.
            ListViewFragment list = new ListViewFragment(General.GenderChoiseDataString(),
                                                         General.GetGenderIndex(this.tvCustomerGenderChoise.Text), Resource.Style.AlertDialogCustom);

            // Subscribing only Closed would leave the partner and children rows computed from the
            // old text, since Cancel does the final refresh.
            list.ListViewDialogClosed += OnListViewDialogClosed;
            list.ListViewDialogCancel += OnListViewDialogCancel;
            list.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Opens the civil status list; its result decides whether the partner rows are shown.
        /// </summary>
        private void tvCivilStatusChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.CustomerCivilStatus;

            General.SetTextViewColors(this.tvCivilStatus, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvCivilStatusChoise, Resource.Color.colorLightRed, TextColorLightGray);

            // GetCivilStatusIndex gives the same index that PageControlsCorrectionsPartner tests
            // against 0.
            ListViewFragment list = new ListViewFragment(General.CivilStatusChoiseDataString(),
                                                         General.GetCivilStatusIndex(tvCivilStatusChoise.Text), Resource.Style.AlertDialogCustom);

            list.ListViewDialogClosed += OnListViewDialogClosed;
            list.ListViewDialogCancel += OnListViewDialogCancel;
            list.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Opens the gender list for the partner's row, with the same wiring as the customer's.
        /// </summary>
        private void tvPartnerGenderChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.PartnerGender;

            General.SetTextViewColors(this.tvPartnerGender, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvPartnerGenderChoise, Resource.Color.colorLightRed, TextColorLightGray);

            ListViewFragment list = new ListViewFragment(General.GenderChoiseDataString(),
                                                         General.GetGenderIndex(this.tvPartnerGenderChoise.Text), Resource.Style.AlertDialogCustom);

            list.ListViewDialogClosed += OnListViewDialogClosed;
            list.ListViewDialogCancel += OnListViewDialogCancel;
            list.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Opens the children-count list; the chosen count drives which child rows are visible.
        /// </summary>
        private void tvNumberOfChildrenChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.NumberOfChildren;

            General.SetTextViewColors(this.tvNumberOfChildren, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvNumberOfChildrenChoise, Resource.Color.colorLightRed, TextColorLightGray);

            // Entries come from IndexChoiseDataString(4, 0, ""), and Convert.ToInt32 throws
            // FormatException if the count text is not an integer.
            ListViewFragment list = new ListViewFragment(General.IndexChoiseDataString(4, 0, ""),
                                                         Convert.ToInt32(this.tvNumberOfChildrenChoise.Text), Resource.Style.AlertDialogCustom);

            list.ListViewDialogClosed += OnListViewDialogClosed;
            list.ListViewDialogCancel += OnListViewDialogCancel;
            list.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Opens the date picker for child slot 1.
        /// </summary>
        private void tvChild1BirthdayChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.Child1Birthday;

            General.SetTextViewColors(this.tvChild1Birthday, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvChild1BirthdayChoise, Resource.Color.colorLightRed, TextColorLightGray);

            DateTime dtChildDateOfBirth = default;
            dtChildDateOfBirth = UsersInputfields.ConvertStringToDate(tvChild1BirthdayChoise.Text);

            // Child pickers differ from the adult ones only in the two integer arguments.
            DatePickerDialogFragment datepiker = new DatePickerDialogFragment(Activity, dtChildDateOfBirth, -15, 25, this, Resource.Style.AlertDialogCustom);
            datepiker.DatePickerDialogCancel += OnDatePickerDialogCancel;
            datepiker.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Same flow as the first child handler, bound to slot 2.
        /// </summary>
        private void tvChild2BirthdayChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.Child2Birthday;

            General.SetTextViewColors(this.tvChild2Birthday, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvChild2BirthdayChoise, Resource.Color.colorLightRed, TextColorLightGray);

            DateTime dtChildDateOfBirth = default;
            dtChildDateOfBirth = UsersInputfields.ConvertStringToDate(tvChild2BirthdayChoise.Text);

            DatePickerDialogFragment datepiker = new DatePickerDialogFragment(Activity, dtChildDateOfBirth, -15, 25, this, Resource.Style.AlertDialogCustom);
            datepiker.DatePickerDialogCancel += OnDatePickerDialogCancel;
            datepiker.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Same flow as the first child handler, bound to slot 3.
        /// </summary>
        private void tvChild3BirthdayChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.Child3Birthday;

            General.SetTextViewColors(this.tvChild3Birthday, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvChild3BirthdayChoise, Resource.Color.colorLightRed, TextColorLightGray);

            DateTime dtChildDateOfBirth = default;
            dtChildDateOfBirth = UsersInputfields.ConvertStringToDate(tvChild3BirthdayChoise.Text);

            DatePickerDialogFragment datepiker = new DatePickerDialogFragment(Activity, dtChildDateOfBirth, -15, 25, this, Resource.Style.AlertDialogCustom);
            datepiker.DatePickerDialogCancel += OnDatePickerDialogCancel;
            datepiker.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Same flow as the first child handler, bound to slot 4.
        /// </summary>
        private void tvChild4BirthdayChoise_Click(object sender, EventArgs e)
        {
            this.SelectedComponent = enmSelectedComponent.Child4Birthday;

            General.SetTextViewColors(this.tvChild4Birthday, Resource.Color.colorLightRed, TextColorLightGray);
            General.SetTextViewColors(this.tvChild4BirthdayChoise, Resource.Color.colorLightRed, TextColorLightGray);

            DateTime dtChildDateOfBirth = default;
            dtChildDateOfBirth = UsersInputfields.ConvertStringToDate(tvChild4BirthdayChoise.Text);

            DatePickerDialogFragment datepiker = new DatePickerDialogFragment(Activity, dtChildDateOfBirth, -15, 25, this, Resource.Style.AlertDialogCustom);
            datepiker.DatePickerDialogCancel += OnDatePickerDialogCancel;
            datepiker.Show(this.FragmentManager, "dialog");
        }
    }
}
