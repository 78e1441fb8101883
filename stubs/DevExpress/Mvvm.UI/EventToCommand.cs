// Stand-in for DevExpress.Mvvm.UI (EventToCommand), written for this project: lets DynamicGuiEditor's view run
// its view model's commands on control events.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
    /// <summary>
    /// Runs Command when the associated element raises the event named EventName (Loaded by
    /// default). The command gets the event args when PassEventArgsToCommand is set, else null;
    /// it runs only when CanExecute agrees.
    /// </summary>
    public class EventToCommand : Behavior
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(EventToCommand), new PropertyMetadata(null));

        public static readonly DependencyProperty EventNameProperty =
            DependencyProperty.Register(nameof(EventName), typeof(string), typeof(EventToCommand), new PropertyMetadata("Loaded"));

        public static readonly DependencyProperty PassEventArgsToCommandProperty =
            DependencyProperty.Register(nameof(PassEventArgsToCommand), typeof(bool), typeof(EventToCommand), new PropertyMetadata(false));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public bool PassEventArgsToCommand
        {
            get => (bool)GetValue(PassEventArgsToCommandProperty);
            set => SetValue(PassEventArgsToCommandProperty, value);
        }

        /// <summary>
        /// EventName is set in XAML before the behavior is attached, so the event is looked up once.
        /// </summary>
        protected override void OnAttached()
        {
            EventInfo eventInfo = AssociatedObject.GetType().GetEvent(EventName);
            if (eventInfo == null)
            {
                throw new ArgumentException($"'{AssociatedObject.GetType().Name}' has no event '{EventName}'.");
            }

            // Any (object, XxxEventArgs) handler type binds to OnEvent(object, EventArgs).
            MethodInfo onEvent = typeof(EventToCommand).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);
            eventInfo.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, onEvent));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            object parameter = PassEventArgsToCommand ? e : null;
            ICommand command = Command;
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }
    }
}
