// Stand-in for the IDE's message services (PELTELOR.ElreVia SDK): the message boxes and the
// message view. Both keep what they are given in memory and print it.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PELTELOR.ElreVia.Core
{
    public enum PromptChoice { OKCancel }
    public enum PromptResult { OK }
}

namespace PELTELOR.ElreVia.Core.Messages
{
    using PELTELOR.ElreVia.Core;

    public enum Severity { Warning, Error }

    public interface IMessageCategory
    {
        string Text { get; }
        Icon Icon { get; }
    }

    public interface IMessage
    {
        string Text { get; }
        Severity Severity { get; }
        Guid ObjectGuid { get; }
        int ProjectHandle { get; }
        long Position { get; }
        short PositionOffset { get; }
        short Length { get; }
    }

    public interface IMessageServiceWithKeys
    {
        void Error(string message, string key);
        void Information(string message, string key);
        PromptResult Prompt(string message, PromptChoice choice, PromptResult defaultResult, string key);
    }

    public interface IMessageStorage
    {
        void AddMessage(IMessageCategory category, IMessage message);
        void ClearMessages(IMessageCategory category);
    }

    /// <summary>The message boxes: records each message; prompts answer with the default.</summary>
    public class MessageBoxService : IMessageServiceWithKeys
    {
        public readonly List<string> Shown = new List<string>();

        void Show(string kind, string message, string key)
        {
            Shown.Add(message);
            Console.WriteLine("[{0}] {1} ({2})", kind, message, key);
        }

        public void Error(string message, string key) { Show("Error", message, key); }
        public void Information(string message, string key) { Show("Information", message, key); }

        public PromptResult Prompt(string message, PromptChoice choice, PromptResult defaultResult, string key)
        {
            Show("Prompt", message, key);
            return defaultResult;
        }
    }

    /// <summary>The message view: messages per category.</summary>
    public class MessageStorage : IMessageStorage
    {
        public readonly List<KeyValuePair<IMessageCategory, IMessage>> Messages = new List<KeyValuePair<IMessageCategory, IMessage>>();
        public event EventHandler Changed;

        public void AddMessage(IMessageCategory category, IMessage message)
        {
            Messages.Add(new KeyValuePair<IMessageCategory, IMessage>(category, message));
            Console.WriteLine("[{0}] {1}: {2}", category.Text, message.Severity, message.Text);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void ClearMessages(IMessageCategory category)
        {
            Messages.RemoveAll(m => m.Key == category);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
