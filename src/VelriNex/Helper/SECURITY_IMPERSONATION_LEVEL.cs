/*
 * Declares Windows security-token types for interop: impersonation levels, a SID with attributes
 * wrapped in a mandatory label, and elevation type and state.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;

namespace VelriNex.Helper
{
enum SECURITY_IMPERSONATION_LEVEL 
{
	SecurityAnonymous,
        SecurityIdentification,
 	SecurityImpersonation,
 	SecurityDelegation
}

 struct SID_AND_ATTRIBUTES 
 {
 	public IntPtr Sid;
 	public int Attributes;
 }

 struct TOKEN_MANDATORY_LABEL 
{
 	public SID_AND_ATTRIBUTES Label;
}

 enum TOKEN_ELEVATION_TYPE 
 {
 	/// <summary>
 	/// Starts at 1, so Full is 2, Limited is 3, and 0 names no member.
 	/// </summary>
 	TokenElevationTypeDefault = 1,
 	TokenElevationTypeFull,
	TokenElevationTypeLimited
}

 struct TOKEN_ELEVATION 
 {
	public int TokenIsElevated;
}

}
