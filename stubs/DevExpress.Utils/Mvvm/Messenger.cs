// Stand-in for the DevExpress MVVM messenger: a real publish/subscribe. Recipients are held weakly
// (a collected recipient stops receiving); a handler that is a method of the recipient is called
// on the live recipient. Messages go to handlers registered for exactly their type (or for a base
// type when registered with receiveInheritedMessages), with a matching token, on the sender's thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Mvvm
{
	public interface IMessenger
	{
		void Register<TMessage>(object recipient, object token, bool receiveInheritedMessages, Action<TMessage> action);
		void Send<TMessage>(TMessage message, Type messageTargetType, object token);
		void Send<TMessage>(TMessage message);
		void Unregister(object recipient);
		void Unregister<TMessage>(object recipient, object token, Action<TMessage> action);
	}

	public class Messenger : IMessenger
	{
		static IMessenger defaultMessenger;
		public static IMessenger Default
		{
			get { return defaultMessenger ?? (defaultMessenger = new Messenger()); }
			set { defaultMessenger = value; }
		}

		sealed class Subscription
		{
			public WeakReference Recipient;
			public Type MessageType;
			public object Token;
			public bool Inherited;
			public Delegate Strong;          // a handler whose target is not the recipient
			public MethodInfo Method;        // a handler that is a method of the recipient
			public Delegate Original;
			public bool Matches(Type messageType, object token)
			{
				if (!Equals(Token, token)) return false;
				return Inherited ? MessageType.IsAssignableFrom(messageType) : MessageType == messageType;
			}
			public bool Alive { get { return Recipient == null || Recipient.IsAlive; } }
			public void Invoke(object message)
			{
				if (Strong != null) { Strong.DynamicInvoke(message); return; }
				var target = Recipient?.Target;
				if (target != null) Method.Invoke(target, new[] { message });
			}
		}

		readonly List<Subscription> subscriptions = new List<Subscription>();
		readonly object sync = new object();

		public void Register<TMessage>(object recipient, object token, bool receiveInheritedMessages, Action<TMessage> action)
		{
			if (action == null) throw new ArgumentNullException(nameof(action));
			var s = new Subscription
			{
				Recipient = recipient == null ? null : new WeakReference(recipient), MessageType = typeof(TMessage), Token = token,
				Inherited = receiveInheritedMessages, Original = action
			};
			if (recipient != null && ReferenceEquals(action.Target, recipient)) s.Method = action.Method; else s.Strong = action;
			lock (sync) subscriptions.Add(s);
		}

		/// <summary>Delivers a message to every live recipient registered for its type and token.</summary>
		public void Send<TMessage>(TMessage message, Type messageTargetType, object token)
		{
			List<Subscription> targets;
			lock (sync)
			{
				subscriptions.RemoveAll(s => !s.Alive);
				targets = subscriptions.Where(s => s.Matches(typeof(TMessage), token)
					&& (messageTargetType == null || (s.Recipient?.Target != null && messageTargetType.IsInstanceOfType(s.Recipient.Target)))).ToList();
			}
			foreach (var s in targets)
			{
				try { s.Invoke(message); }
				catch (TargetInvocationException e) when (e.InnerException != null) { throw e.InnerException; }
			}
		}

		public void Send<TMessage>(TMessage message) { Send(message, null, null); }

		public void Unregister(object recipient)
		{
			lock (sync) subscriptions.RemoveAll(s => s.Recipient != null && ReferenceEquals(s.Recipient.Target, recipient));
		}

		public void Unregister<TMessage>(object recipient, object token, Action<TMessage> action)
		{
			lock (sync) subscriptions.RemoveAll(s => s.Recipient != null && ReferenceEquals(s.Recipient.Target, recipient) && s.MessageType == typeof(TMessage)
				&& (token == null || Equals(s.Token, token)) && (action == null || Equals(s.Original, action)));
		}
	}

	public static class MessengerExtensions
	{
		public static void Register<TMessage>(this IMessenger messenger, object recipient, Action<TMessage> action) { messenger.Register(recipient, null, false, action); }
		public static void Register<TMessage>(this IMessenger messenger, object recipient, bool receiveInheritedMessages, Action<TMessage> action) { messenger.Register(recipient, null, receiveInheritedMessages, action); }
		public static void Register<TMessage>(this IMessenger messenger, object recipient, object token, Action<TMessage> action) { messenger.Register(recipient, token, false, action); }
		public static void Send<TMessage>(this IMessenger messenger, TMessage message, object token) { messenger.Send(message, null, token); }
		public static void Send<TMessage, TTarget>(this IMessenger messenger, TMessage message) { messenger.Send(message, typeof(TTarget), null); }
		public static void Unregister<TMessage>(this IMessenger messenger, object recipient) { messenger.Unregister<TMessage>(recipient, null, null); }
		public static void Unregister<TMessage>(this IMessenger messenger, object recipient, Action<TMessage> action) { messenger.Unregister(recipient, null, action); }
		public static void Unregister<TMessage>(this IMessenger messenger, object recipient, object token) { messenger.Unregister<TMessage>(recipient, token, null); }
	}
}

namespace DevExpress.Mvvm.DataAnnotations
{
	[AttributeUsage(AttributeTargets.Method)]
	public class CommandAttribute : Attribute
	{
		public CommandAttribute() { }
		public CommandAttribute(bool isCommand) { IsCommand = isCommand; }
		public bool IsCommand { get; set; } = true;
		public string Name { get; set; }
		public string CanExecuteMethodName { get; set; }
	}
	[AttributeUsage(AttributeTargets.Property)]
	public class BindablePropertyAttribute : Attribute
	{
		public BindablePropertyAttribute() { }
		public BindablePropertyAttribute(bool isBindable) { IsBindable = isBindable; }
		public bool IsBindable { get; set; } = true;
		public string OnPropertyChangedMethodName { get; set; }
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class POCOViewModelAttribute : Attribute { }
}

namespace DevExpress.Mvvm.POCO
{
	public static class ViewModelSource
	{
		/// <summary>
		/// Returns a plain new T, unlike DevExpress, whose ViewModelSource.Create returns an
		/// instance of a subclass of T generated at runtime that adds property-change notification
		/// and commands by the POCO conventions. Here property setters raise no change events
		/// unless T raises them itself, and no commands are generated.
		/// </summary>
		public static T Create<T>() where T : class, new() { return new T(); }
	}
}
