// Stand-in for Android's Java side as Unity reaches it. There is no device: calls are recorded,
// results are objects that name the call, and startActivity prints the intent it is handed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		readonly string description;
		readonly List<(string method, object[] args)> calls = new List<(string, object[])>();

		public AndroidJavaObject(string className, params object[] args) => description = className;

		public override string ToString() => description;

		public void Call(string methodName, params object[] args)
		{
			calls.Add((methodName, args));
			if (methodName == "startActivity") Console.WriteLine("startActivity " + Describe((AndroidJavaObject)args[0]));
		}

		// Returns the object it was called on, as Intent's builder calls do.
		public T Call<T>(string methodName, params object[] args)
		{
			calls.Add((methodName, args));
			return (T)(object)this;
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			calls.Add((methodName, args));
			return (T)(object)new AndroidJavaObject(description + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		// A string field reads as its own name; an object field is a new object that names it.
		public T GetStatic<T>(string fieldName) =>
			typeof(T) == typeof(string) ? (T)(object)fieldName : (T)(object)new AndroidJavaObject(description + "." + fieldName);

		static string Describe(AndroidJavaObject intent)
		{
			string Last(string method) => intent.calls.LastOrDefault(c => c.method == method).args?[0]?.ToString();
			var extras = intent.calls.Where(c => c.method == "putExtra").Select(c => c.args[0] + "=" + c.args[1]);
			return "action=" + Last("setAction") + " type=" + Last("setType") + " " + string.Join(" ", extras);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	public class AndroidJavaProxy
	{
		public AndroidJavaProxy(string javaInterface) { }

		// Java calls back: the proxy's method of that name runs, private ones too.
		public virtual AndroidJavaObject Invoke(string methodName, object[] args)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
			return null;
		}
	}
}
