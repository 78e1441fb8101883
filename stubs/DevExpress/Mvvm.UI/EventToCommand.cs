// Stand-in for DevExpress.Mvvm.UI (EventToCommand), written for this project: lets 006's view run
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
    /// default). The command gets the event args when PassEventArgsToCommand is set, else
    /// CommandParameter; it runs only when CanExecute agrees.
    /// </summary>
    public class EventToCommand : Behavior
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(EventToCommand), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(EventToCommand), new PropertyMetadata(null));

        public static readonly DependencyProperty EventNameProperty =
            DependencyProperty.Register(nameof(EventName), typeof(string), typeof(EventToCommand), new PropertyMetadata("Loaded", OnEventNameChanged));

        public static readonly DependencyProperty PassEventArgsToCommandProperty =
            DependencyProperty.Register(nameof(PassEventArgsToCommand), typeof(bool), typeof(EventToCommand), new PropertyMetadata(false));

        private EventInfo m_event;
        private Delegate m_handler;

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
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

        protected override void OnAttached()
        {
            Subscribe();
        }

        protected override void OnDetaching()
        {
            Unsubscribe();
        }

        private static void OnEventNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EventToCommand eventToCommand = (EventToCommand)d;
            if (eventToCommand.AssociatedObject != null)
            {
                eventToCommand.Unsubscribe();
                eventToCommand.Subscribe();
            }
        }

        private void Subscribe()
        {
            if (string.IsNullOrEmpty(EventName))
            {
                return;
            }

            m_event = AssociatedObject.GetType().GetEvent(EventName);
            if (m_event == null)
            {
                throw new ArgumentException($"'{AssociatedObject.GetType().Name}' has no event '{EventName}'.");
            }

            // Any (object, XxxEventArgs) handler type binds to OnEvent(object, EventArgs).
            MethodInfo onEvent = typeof(EventToCommand).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);
            m_handler = Delegate.CreateDelegate(m_event.EventHandlerType, this, onEvent);
            m_event.AddEventHandler(AssociatedObject, m_handler);
        }

        private void Unsubscribe()
        {
            m_event?.RemoveEventHandler(AssociatedObject, m_handler);
            m_event = null;
            m_handler = null;
        }

        private void OnEvent(object sender, EventArgs e)
        {
            object parameter = PassEventArgsToCommand ? e : CommandParameter;
            ICommand command = Command;
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }
    }
}
