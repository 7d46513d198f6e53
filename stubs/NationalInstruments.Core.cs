// Stand-in for the host application: core helpers. The real host is not here.
using System.Collections.Generic;

namespace NationalInstruments.Core
{
    public static class ReadOnlyListExtensions
    {
        /// <summary>The index of the first element equal to <paramref name="item"/>, or -1.</summary>
        public static int IndexOf<T>(this IReadOnlyList<T> list, T item)
        {
            var comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < list.Count; i++)
            {
                if (comparer.Equals(list[i], item))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>True when both lists have the same length and equal elements (by <paramref name="comparer"/>).</summary>
        public static bool SequenceEqual<T>(IReadOnlyList<T> first, IReadOnlyList<T> second, IEqualityComparer<T> comparer)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }
            if (first == null || second == null || first.Count != second.Count)
            {
                return false;
            }
            comparer ??= EqualityComparer<T>.Default;
            for (int i = 0; i < first.Count; i++)
            {
                if (!comparer.Equals(first[i], second[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }

    public static class HashCodeHelper
    {
        /// <summary>Combines <paramref name="seed"/> with the hash codes of the items, in order.</summary>
        public static int CombineHashCodes<T>(int seed, IEnumerable<T> items)
        {
            int hash = seed;
            if (items != null)
            {
                foreach (var item in items)
                {
                    hash = unchecked((hash * 31) + (item == null ? 0 : EqualityComparer<T>.Default.GetHashCode(item)));
                }
            }
            return hash;
        }
    }
}

// Commands and selection (stand-in): the host's command model as plain classes that work without WPF.
namespace NationalInstruments.Core
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Threading.Tasks;
    using NationalInstruments.Composition;
    using NationalInstruments.Shell;

    /// <summary>An item of the user's selection; <see cref="Model"/> is the content it shows.</summary>
    public interface IViewModel
    {
        object Model { get; }
    }

    /// <summary>The host's selection item for one piece of content.</summary>
    public class ViewModel : IViewModel
    {
        public ViewModel(object model)
        {
            Model = model;
        }

        public object Model { get; }
    }

    /// <summary>What a command runs with: the command's parameter and the visual that shows the command.</summary>
    public interface ICommandParameter
    {
        object Parameter { get; set; }

        /// <summary>The visual the host created for the command (null when none was created).</summary>
        object AssociatedVisual { get; set; }
    }

    public class CommandParameter : ICommandParameter
    {
        public CommandParameter()
        {
        }

        public CommandParameter(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; set; }

        public object AssociatedVisual { get; set; }
    }

    /// <summary>A command the host shows in a pane, a menu or on the diagram.</summary>
    public interface ICommandEx
    {
        string UniqueId { get; }

        string LabelTitle { get; }

        /// <summary>The value set with <see cref="CommandExtensions.SetParameter"/> (null when none).</summary>
        object Parameter { get; }

        bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site);

        void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site);
    }

    public static class CommandExtensions
    {
        /// <summary>The command with <paramref name="parameter"/> as its parameter (the command itself is not changed).</summary>
        public static ICommandEx SetParameter(this ICommandEx command, object parameter) => new ParameterizedCommand(command, parameter);

        private sealed class ParameterizedCommand : ICommandEx
        {
            public ParameterizedCommand(ICommandEx command, object parameter)
            {
                Command = command;
                Parameter = parameter;
            }

            public ICommandEx Command { get; }

            public object Parameter { get; }

            public string UniqueId => Command.UniqueId;

            public string LabelTitle => Command.LabelTitle;

            public bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site) =>
                Command.CanExecute(parameter, selection, host, site);

            public void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site) =>
                Command.Execute(parameter, selection, host, site);

            public override string ToString() => Command + " (" + Parameter + ")";
        }
    }

    /// <summary>Where command content adds its commands and groups (a pane, a menu, the diagram's glyphs).</summary>
    public interface ICommandPresentationContext
    {
        /// <summary>The selection the content is built for.</summary>
        IEnumerable<IViewModel> Selection { get; }

        void Add(ICommandEx command);

        /// <summary>Adds a command shown by the visual that <paramref name="visualFactory"/> creates.</summary>
        void Add(ICommandEx command, VisualFactory visualFactory);

        /// <summary>Opens a group (until disposed); commands added meanwhile go into it.</summary>
        IDisposable AddGroup(ICommandEx group);

        /// <summary>Opens a group laid out by <paramref name="layoutFactory"/> (until disposed).</summary>
        IDisposable AddGroup(ICommandEx group, VisualFactory layoutFactory);

        /// <summary>Opens the configuration pane (until disposed).</summary>
        IDisposable AddConfigurationPaneContent();

        /// <summary>Removes the command where it was added within the open groups and areas.</summary>
        void Remove(ICommandEx command);
    }

    /// <summary>A command or group in a <see cref="CommandPresentationContext"/>.</summary>
    public sealed class PresentedCommand
    {
        public PresentedCommand(ICommandEx command, VisualFactory factory, bool isGroup, IReadOnlyList<object> scope)
        {
            Command = command;
            Factory = factory;
            IsGroup = isGroup;
            Scope = scope;
        }

        public ICommandEx Command { get; }

        /// <summary>The visual factory (for a group, the layout factory); null when none was given.</summary>
        public VisualFactory Factory { get; }

        public bool IsGroup { get; }

        /// <summary>The enclosing areas (names such as <see cref="CommandPresentationContext.ConfigurationPane"/>) and groups (their commands), outermost first.</summary>
        public IReadOnlyList<object> Scope { get; }

        /// <summary>The parameter the host gives the command (made by its visual factory).</summary>
        public ICommandParameter CreateParameter() => Factory != null ? Factory.CreateCommandParameter(Command) : new CommandParameter(Command.Parameter);

        public override string ToString() => string.Join("/", Scope.Select(s => (s as ICommandEx)?.UniqueId ?? s.ToString()).Append(Command.UniqueId));
    }

    /// <summary>
    /// The stand-in presentation context: collects the commands and groups added, in order, and removes them again.
    /// </summary>
    public class CommandPresentationContext : ICommandPresentationContext
    {
        /// <summary>The scope name of the configuration pane.</summary>
        public const string ConfigurationPane = "ConfigurationPane";

        private readonly List<PresentedCommand> _commands = new List<PresentedCommand>();
        private readonly List<object> _scope = new List<object>();

        public CommandPresentationContext(IEnumerable<IViewModel> selection)
        {
            Selection = (selection ?? Enumerable.Empty<IViewModel>()).ToList();
        }

        public IEnumerable<IViewModel> Selection { get; }

        /// <summary>The commands and groups, in the order they were added.</summary>
        public IReadOnlyList<PresentedCommand> Commands => _commands;

        public void Add(ICommandEx command) => Add(command, null);

        public void Add(ICommandEx command, VisualFactory visualFactory)
        {
            _commands.Add(new PresentedCommand(command, visualFactory, false, _scope.ToList()));
        }

        public IDisposable AddGroup(ICommandEx group) => AddGroup(group, null);

        public IDisposable AddGroup(ICommandEx group, VisualFactory layoutFactory)
        {
            // Opening a group that is already there (in the same place) adds to it.
            if (!_commands.Any(c => c.IsGroup && c.Command == group && c.Scope.SequenceEqual(_scope)))
            {
                _commands.Add(new PresentedCommand(group, layoutFactory, true, _scope.ToList()));
            }
            return OpenScope(group);
        }

        public IDisposable AddConfigurationPaneContent() => OpenScope(ConfigurationPane);

        public void Remove(ICommandEx command)
        {
            _commands.RemoveAll(c => c.Command == command && c.Scope.Take(_scope.Count).SequenceEqual(_scope));
        }

        private IDisposable OpenScope(object scope)
        {
            _scope.Add(scope);
            return new ScopeCloser(this, _scope.Count);
        }

        private sealed class ScopeCloser : IDisposable
        {
            private readonly CommandPresentationContext _context;
            private readonly int _depth;
            private bool _closed;

            public ScopeCloser(CommandPresentationContext context, int depth)
            {
                _context = context;
                _depth = depth;
            }

            public void Dispose()
            {
                if (!_closed)
                {
                    _closed = true;
                    _context._scope.RemoveRange(_depth - 1, _context._scope.Count - _depth + 1);
                }
            }
        }
    }

    /// <summary>A visual the host shows (the stand-in keeps the UI object; WPF does not run here).</summary>
    public sealed class PlatformVisual
    {
        public PlatformVisual(object visual)
        {
            Visual = visual;
        }

        /// <summary>The UI object.</summary>
        public object Visual { get; }

        public static implicit operator PlatformVisual(System.Windows.UIElement visual) => visual == null ? null : new PlatformVisual(visual);
    }

    /// <summary>An image the host shows, named by its resource URI (the stand-in does not load it; WPF reads pack URIs).</summary>
    public sealed class PlatformImage
    {
        public PlatformImage(string source)
        {
            Source = source;
        }

        /// <summary>No image.</summary>
        public static PlatformImage NullImage { get; } = new PlatformImage(null);

        /// <summary>The resource URI (a pack URI; null for no image).</summary>
        public string Source { get; }

        public override string ToString() => Source ?? "(no image)";
    }

    /// <summary>Nine-grid image data (named by its resource URI; the stand-in does not render it).</summary>
    public sealed class RenderDataCollection
    {
        public RenderDataCollection(string source)
        {
            Source = source;
        }

        /// <summary>The resource URI (a pack URI).</summary>
        public string Source { get; }
    }

    /// <summary>Loads the images and nine-grid resources that an assembly embeds.</summary>
    public static class ResourceHelpers
    {
        /// <summary>The image <paramref name="path"/> in the assembly of <paramref name="typeInAssembly"/>.</summary>
        public static PlatformImage LoadImage(Type typeInAssembly, string path) => new PlatformImage(GetPackUri(typeInAssembly, path));

        /// <summary>The nine-grid resource <paramref name="path"/> in the assembly of <paramref name="typeInAssembly"/>.</summary>
        public static RenderDataCollection LoadNineGridResource(Type typeInAssembly, string path) => new RenderDataCollection(GetPackUri(typeInAssembly, path));

        /// <summary>The pack URI of a resource of an assembly ("pack://application:,,,/Assembly;component/path").</summary>
        public static string GetPackUri(Type typeInAssembly, string path) =>
            "pack://application:,,,/" + typeInAssembly.Assembly.GetName().Name + ";component/" + path.TrimStart('/');
    }

    /// <summary>Runs tasks that no caller awaits, and keeps their failures.</summary>
    public static class AsyncHelpers
    {
        private static readonly ConcurrentDictionary<Task, string> _pending = new ConcurrentDictionary<Task, string>();
        private static readonly ConcurrentQueue<(string Operation, Exception Exception)> _failures = new ConcurrentQueue<(string, Exception)>();

        /// <summary>Lets <paramref name="task"/> run on without awaiting it; a failure is kept (see <see cref="Failures"/>).</summary>
        public static void IgnoreAwait(this Task task, string operationName = null)
        {
            if (task == null)
            {
                return;
            }
            _pending[task] = operationName;
            task.ContinueWith(
                t =>
                {
                    if (t.IsFaulted)
                    {
                        _failures.Enqueue((operationName, t.Exception.InnerExceptions.Count == 1 ? t.Exception.InnerException : t.Exception));
                    }
                    _pending.TryRemove(t, out _);
                },
                TaskContinuationOptions.ExecuteSynchronously);
        }

        /// <summary>The failures of ignored tasks (operation name and exception), oldest first.</summary>
        public static IReadOnlyList<(string Operation, Exception Exception)> Failures => _failures.ToList();

        /// <summary>Completes when every ignored task that is still running has ended (for the host).</summary>
        public static async Task WhenIgnoredTasksCompleteAsync()
        {
            while (!_pending.IsEmpty)
            {
                await Task.WhenAny(Task.WhenAll(_pending.Keys), Task.Delay(10)).ConfigureAwait(false);
            }
        }
    }

    /// <summary>The host's message box (the stand-in keeps the messages; no window is shown here).</summary>
    public static class NIMessageBox
    {
        private static readonly ConcurrentQueue<(string Message, string Caption)> _shown = new ConcurrentQueue<(string, string)>();

        public static void Show(string message, string caption)
        {
            _shown.Enqueue((message, caption));
        }

        /// <summary>The messages shown, oldest first.</summary>
        public static IReadOnlyList<(string Message, string Caption)> ShownMessages => _shown.ToList();
    }

    /// <summary>The operating system the host runs on.</summary>
    public static class OSInformation
    {
        /// <summary>The keyword of commands that need Windows.</summary>
        public const string WindowsKeyword = "Windows";
    }

    /// <summary>Binds an export to a keyword (a driver, a document type); the host uses the export only where the keyword applies.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class BindsToKeywordAttribute : Attribute
    {
        public BindsToKeywordAttribute(string keyword)
        {
            Keyword = keyword;
        }

        public string Keyword { get; }
    }

    /// <summary>Helpers on sequences.</summary>
    public static class EnumerableExtensions
    {
        /// <summary>True when the sequence has exactly <paramref name="count"/> elements.</summary>
        public static bool HasExactly<T>(this IEnumerable<T> source, int count) => source.Take(count + 1).Count() == count;

        /// <summary>True when the sequence has at least <paramref name="count"/> elements.</summary>
        public static bool HasMoreThanOrExactly<T>(this IEnumerable<T> source, int count) => source.Take(count).Count() == count;

        /// <summary>True when the sequence is not empty and every element matches.</summary>
        public static bool AllAndNotEmpty<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            bool any = false;
            foreach (var item in source)
            {
                if (!predicate(item))
                {
                    return false;
                }
                any = true;
            }
            return any;
        }

        /// <summary>The sequence, or an empty one for null.</summary>
        public static IEnumerable<T> ToSafeEnumerable<T>(this IEnumerable<T> source) => source ?? Enumerable.Empty<T>();
    }
}

// ---------------------------------------------------------------- tasks, disposal and export weights (system management)
namespace NationalInstruments.Core
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>The priority a continuation of the host's asynchronous work runs at.</summary>
    public enum AsyncTaskPriorityToken
    {
        WorkerNormal = 0,
    }

    /// <summary>Decides which exceptions a catch-all may swallow.</summary>
    public static class ExceptionHelper
    {
        /// <summary>False for the exceptions no code should swallow (out of memory, stack overflow, access violation).</summary>
        public static bool ShouldExceptionBeCaught(Exception exception) =>
            exception is not null && exception is not OutOfMemoryException && exception is not StackOverflowException && exception is not AccessViolationException;
    }

    /// <summary>Runs an action when disposed (once; a null action does nothing).</summary>
    public sealed class DisposeAction : IDisposable
    {
        private Action _action;

        public DisposeAction(Action action)
        {
            _action = action;
        }

        public void Dispose()
        {
            var action = _action;
            _action = null;
            action?.Invoke();
        }
    }

    /// <summary>Ranks exports of the same contract (higher first).</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WeightAttribute : Attribute
    {
        public WeightAttribute(double weight)
        {
            Weight = weight;
        }

        public double Weight { get; }
    }

    /// <summary>Asynchronous helpers on sequences and lists.</summary>
    public static class AsyncEnumerableExtensions
    {
        /// <summary>Runs <paramref name="selector"/> for every item, all at once, and gives the results in the items' order.</summary>
        public static async Task<IReadOnlyList<TResult>> SelectAsync<T, TResult>(this IEnumerable<T> source, Func<T, Task<TResult>> selector)
        {
            return await Task.WhenAll(source.Select(selector)).ConfigureAwait(false);
        }

        /// <summary>The index of the first item that matches, or -1.</summary>
        public static int FindIndex<T>(this IList<T> list, Predicate<T> match)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (match(list[i]))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
