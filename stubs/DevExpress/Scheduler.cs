// Stand-in for the DevExpress WinForms controls (scheduler, its storage and bar items): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler
{
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            Objects = objects;
        }

        public IList Objects { get; }
    }

    public class UserInterfaceObject
    {
        public string DisplayName { get; set; }

        public string MenuCaption { get; set; }
    }

    public class AppointmentLabel : UserInterfaceObject
    {
        public Color Color { get; set; }
    }

    /// <summary>The appointment labels; like the real storage's, it starts with eleven.</summary>
    public class AppointmentLabelCollection : Collection<AppointmentLabel>
    {
        internal AppointmentLabelCollection()
        {
            foreach (string name in "None,Important,Business,Personal,Vacation,Must Attend,Travel Required,Needs Preparation,Birthday,Anniversary,Phone Call".Split(','))
            {
                Add(new AppointmentLabel { DisplayName = name, MenuCaption = name, Color = Color.White });
            }
        }
    }

    /// <summary>Which fields of the bound rows hold the appointments' values.</summary>
    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }

        public string Start { get; set; }

        public string End { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public string Location { get; set; }

        public string AllDay { get; set; }

        public string Label { get; set; }

        public string Status { get; set; }

        public string ResourceId { get; set; }

        public string Type { get; set; }

        public string RecurrenceInfo { get; set; }

        public string ReminderInfo { get; set; }
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }

        public string Caption { get; set; }
    }

    /// <summary>An appointment made from one bound row.</summary>
    public class Appointment
    {
        public object Id { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public string Location { get; set; }

        public bool AllDay { get; set; }

        public int LabelId { get; set; }

        public int StatusId { get; set; }

        public object ResourceId { get; set; }

        /// <summary>The row the appointment was made from.</summary>
        public object Row { get; set; }
    }

    /// <summary>The appointments: one for each row of DataSource/DataMember, read through Mappings.</summary>
    public class AppointmentStorage
    {
        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();

        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();

        public int Count => Items.Count;

        public Appointment this[int index] => Items[index];

        /// <summary>The appointments made from the rows as they are now.</summary>
        public List<Appointment> Items
        {
            get
            {
                IList rows = DataSource is DataSet && !string.IsNullOrEmpty(DataMember) ? ((DataSet)DataSource).Tables[DataMember]?.DefaultView
                    : (DataSource as IListSource)?.GetList() ?? DataSource as IList;
                List<Appointment> result = new List<Appointment>();
                foreach (object row in rows ?? new object[0])
                {
                    PropertyDescriptorCollection fields = TypeDescriptor.GetProperties(row);
                    Func<string, object> value = name =>
                    {
                        object field = string.IsNullOrEmpty(name) ? null : fields.Find(name, true)?.GetValue(row);
                        return field == DBNull.Value ? null : field;
                    };
                    Func<string, int> number = name => Convert.ToInt32(value(name) ?? 0, CultureInfo.InvariantCulture);
                    result.Add(new Appointment
                    {
                        Row = row,
                        Id = value(Mappings.AppointmentId),
                        Start = Convert.ToDateTime(value(Mappings.Start) ?? DateTime.MinValue, CultureInfo.CurrentCulture),
                        End = Convert.ToDateTime(value(Mappings.End) ?? DateTime.MinValue, CultureInfo.CurrentCulture),
                        Subject = Convert.ToString(value(Mappings.Subject), CultureInfo.CurrentCulture),
                        Description = Convert.ToString(value(Mappings.Description), CultureInfo.CurrentCulture),
                        Location = Convert.ToString(value(Mappings.Location), CultureInfo.CurrentCulture),
                        AllDay = number(Mappings.AllDay) != 0,
                        LabelId = number(Mappings.Label),
                        StatusId = number(Mappings.Status),
                        ResourceId = value(Mappings.ResourceId),
                    });
                }
                return result;
            }
        }
    }

    public class ResourceStorage
    {
        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
    }

    public class SchedulerStorage : Component, ISupportInitialize
    {
        public event PersistentObjectsEventHandler AppointmentsChanged;

        public event PersistentObjectsEventHandler AppointmentsInserted;

        public event PersistentObjectsEventHandler AppointmentsDeleted;

        public AppointmentStorage Appointments { get; } = new AppointmentStorage();

        public ResourceStorage Resources { get; } = new ResourceStorage();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Lists the storage's appointments from Start on.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };
        private DateTime start = DateTime.Today;
        private SchedulerStorage storage;

        public SchedulerControl()
        {
            Controls.Add(list);
        }

        public DateTime Start
        {
            get => start;
            set
            {
                start = value;
                RefreshData();
            }
        }

        public SchedulerStorage Storage
        {
            get => storage;
            set
            {
                storage = value;
                RefreshData();
            }
        }

        public void RefreshData()
        {
            list.Items.Clear();
            foreach (Appointment appointment in storage?.Appointments.Items.Where(a => a.End >= start).OrderBy(a => a.Start) ?? Enumerable.Empty<Appointment>())
            {
                list.Items.Add(string.Format(CultureInfo.CurrentCulture, "{0:g} - {1:t}  {2}", appointment.Start, appointment.End, appointment.Subject));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit() => RefreshData();
    }

    public class DateNavigator : MonthCalendar
    {
    }
}

namespace DevExpress.XtraScheduler.UI
{
    public class ViewNavigatorBackwardItem : BarButtonItem
    {
    }

    public class ViewNavigatorForwardItem : BarButtonItem
    {
    }

    public class ViewNavigatorTodayItem : BarButtonItem
    {
    }

    public class ViewNavigatorZoomInItem : BarButtonItem
    {
    }

    public class ViewNavigatorZoomOutItem : BarButtonItem
    {
    }

    public class NewAppointmentItem : BarButtonItem
    {
    }

    public class NewRecurringAppointmentItem : BarButtonItem
    {
    }

    public class NavigateViewBackwardItem : BarButtonItem
    {
    }

    public class NavigateViewForwardItem : BarButtonItem
    {
    }

    public class GotoTodayItem : BarButtonItem
    {
    }

    public class ViewZoomInItem : BarButtonItem
    {
    }

    public class ViewZoomOutItem : BarButtonItem
    {
    }

    public class ViewSelectorItem : BarCheckItem
    {
    }

    public class SwitchToDayViewItem : BarCheckItem
    {
    }

    public class SwitchToWorkWeekViewItem : BarCheckItem
    {
    }

    public class SwitchToWeekViewItem : BarCheckItem
    {
    }

    public class SwitchToFullWeekViewItem : BarCheckItem
    {
    }

    public class SwitchToMonthViewItem : BarCheckItem
    {
    }

    public class SwitchToTimelineViewItem : BarCheckItem
    {
    }

    public class SwitchToGanttViewItem : BarCheckItem
    {
    }

    public class SwitchToAgendaViewItem : BarCheckItem
    {
    }

    public class GroupByNoneItem : BarCheckItem
    {
    }

    public class GroupByDateItem : BarCheckItem
    {
    }

    public class GroupByResourceItem : BarCheckItem
    {
    }

    public class SwitchTimeScalesCaptionItem : BarCheckItem
    {
    }

    public class SwitchCompressWeekendItem : BarCheckItem
    {
    }

    public class SwitchShowWorkTimeOnlyItem : BarCheckItem
    {
    }

    public class SwitchCellsAutoHeightItem : BarCheckItem
    {
    }

    public class ChangeSnapToCellsUIItem : BarCheckItem
    {
    }

    public class SwitchTimeScalesItem : BarSubItem
    {
    }

    public class ChangeScaleWidthItem : BarEditItem
    {
    }

    public class ViewRibbonPage : RibbonPage
    {
    }

    public class ViewNavigatorRibbonPageGroup : RibbonPageGroup
    {
    }

    public class ActiveViewRibbonPageGroup : RibbonPageGroup
    {
    }

    public class TimeScaleRibbonPageGroup : RibbonPageGroup
    {
    }

    public class LayoutRibbonPageGroup : RibbonPageGroup
    {
    }

    public class ResourcesCheckedListBoxControl : CheckedListBoxControl
    {
    }

    public class SchedulerBarController : Component
    {
        public SchedulerControl Control { get; set; }
    }

    /// <summary>A checked list of resources; EditValue is the checked items joined by commas, unless a value was set.</summary>
    public class ResourcesPopupCheckedListBoxControl : Control
    {
        private object editValue;

        public ResourcesPopupCheckedListBoxControl()
        {
            ResourcesCheckedListBoxControl.CheckOnClick = true;
            ResourcesCheckedListBoxControl.ItemCheck += delegate { editValue = null; };
            Controls.Add(ResourcesCheckedListBoxControl);
        }

        public ResourcesCheckedListBoxControl ResourcesCheckedListBoxControl { get; } = new ResourcesCheckedListBoxControl { Dock = DockStyle.Fill };

        public object EditValue
        {
            get => editValue ?? string.Join(",", ResourcesCheckedListBoxControl.CheckedItems.Cast<object>());
            set
            {
                string[] parts = Convert.ToString(value, CultureInfo.CurrentCulture).Split(',');
                for (int i = 0; i < ResourcesCheckedListBoxControl.Items.Count; i++)
                {
                    ResourcesCheckedListBoxControl.SetItemChecked(i, parts.Contains(Convert.ToString(ResourcesCheckedListBoxControl.Items[i], CultureInfo.CurrentCulture)));
                }
                editValue = value;
            }
        }
    }
}
