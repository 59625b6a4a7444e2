using System.Windows.Input;

namespace JaldeRa.Revit.FramingDimensioning.Common.Executors
{
    /// <summary>
    /// One task the task panel offers: its name, the command that runs it and its tooltip.
    /// </summary>
    public class TaskAction
    {
        /// <summary>
        /// Without a tooltip the task's name is its tooltip.
        /// </summary>
        public TaskAction(string name, ICommand command, CustomTooltip customTooltip = null)
        {
            Name = name;
            Command = command;
            CustomTooltip = customTooltip ?? new CustomTooltip(name);
        }

        public string Name { get; }

        public ICommand Command { get; }

        public CustomTooltip CustomTooltip { get; }
    }
}
