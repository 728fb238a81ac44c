using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using RGBColorPicker;
using Xunit;

// The tests share the working folder and the window system's thread, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static unsafe class Native
{
	/// <summary>
	/// A string from @new holding text.
	/// </summary>
	public static std.b* Text(string text)
	{
		std.b* result = Module.ConstructString((std.b*)Module.@new((uint)sizeof(std.b)));
		Module.SetText(result, text);
		return result;
	}

	public static sbyte* C(string text)
	{
		return Module.StringCStr(Text(text));
	}

	public static string Read(std.b* str)
	{
		return Module.Chars(Module.StringCStr(str));
	}

	/// <summary>
	/// A new empty folder, made the working folder.
	/// </summary>
	public static string TempFolder()
	{
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		Environment.CurrentDirectory = dir;
		return dir;
	}
}

internal static class Window
{
	private static Exception error;

	static Window()
	{
		Application.ThreadException += (sender, e) =>
		{
			error = e.Exception;
			Application.ExitThread();
		};
	}

	/// <summary>
	/// Runs action on a new STA thread, as the program's main thread is, and rethrows what it threw.
	/// </summary>
	public static void OnStaThread(Action action)
	{
		error = null;
		Thread thread = new Thread(() =>
		{
			try
			{
				action();
			}
			catch (Exception ex)
			{
				error = ex;
			}
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		thread.Join();
		if (error != null)
		{
			ExceptionDispatchInfo.Capture(error).Throw();
		}
	}

	/// <summary>
	/// Runs a Form1 as WinMain does, calls whileOpen once it is shown, then closes it.
	/// </summary>
	public static void Run(Action<Form1> whileOpen)
	{
		OnStaThread(() =>
		{
			Form1 form = new Form1();
			form.Shown += (sender, e) =>
			{
				try
				{
					whileOpen(form);
				}
				catch (Exception ex)
				{
					error = ex;
				}
				form.Close();
			};
			Application.Run(form);
		});
	}
}
