/*
 * Shows Windows message boxes through user32.dll. Error and InfoOkCancel find the window titled
 * productName, pass its handle and a style flag to MessageBox, and return the button the user
 * clicked. productName is read on every call, so it needs to be set first.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using UnityEngine;

public static class NativeWinAlert
{
	// WinAPI Constants
	const string USER = "user32.dll";

	// FindWindow API
	[DllImport ( USER, EntryPoint = "FindWindow" )]
	public extern static IntPtr FindWindow ( string lpszClass, string lpszTitle );

	// MessageBox API
	[DllImport( USER, EntryPoint = "MessageBox", CharSet = CharSet.Unicode, SetLastError = true )]
	static extern DialogResult MessageBox ( IntPtr hwnd, string lpText, string lpCaption, uint uType );

	// MessageBox Types
	public enum DialogButton : uint
	{
		MB_OK = 0x00000000,
		MB_OK_CANCEL = 0x00000001,
		MB_ABORTRETRYIGNORE = 0x00000002,
	}

	public enum DialogIcon : uint
	{
		MB_ICONSTOP = 0x00000010,
	}

	public enum DialogResult
	{
		None = 0,
		OK = 1,
		Cancel = 2,
		Abort = 3,
		Retry = 4,
		Ignore = 5,
		Yes = 6,
		No = 7
	}

	public static string productName;

	/// <summary>
	/// FindWindow returns IntPtr.Zero when no window matches, so the box has no owner window.
	/// </summary>
	public static IntPtr GetWindowHandle ()
	{
		return FindWindow ( null, productName );
	}

	// INFORMATIONS
	public static DialogResult Error ( string text, string caption )
	{
		// Only the stop icon flag is set, and zero button bits give a single OK button.
		return MessageBox ( GetWindowHandle (), text, caption, (uint)DialogIcon.MB_ICONSTOP );
	}
	public static DialogResult InfoOkCancel ( string text, string caption )
	{
		return MessageBox ( GetWindowHandle (), text, caption, (uint)DialogButton.MB_OK_CANCEL );
	}
}
