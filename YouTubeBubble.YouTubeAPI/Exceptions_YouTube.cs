/*
 * Declares eight exception types, each deriving from ApplicationException and only passing its
 * message to the base constructor. None adds fields or behaviour, so a catch block can tell these
 * failures apart only by their type. They sit in the global namespace, so code in any namespace
 * can name them without a using directive.
 */
using System;

public class YouTubeInternalError: ApplicationException
{
	public YouTubeInternalError(string message): base (message)
	{
	}
}

public class BadXmlRpcFormatParameter : ApplicationException
{
	public BadXmlRpcFormatParameter(string message): base (message)
	{
	}
}

public class UnknownParameterSpecified : ApplicationException
{
	public UnknownParameterSpecified(string message): base (message)
	{
	}
}

public class MissingRequiredParameter : ApplicationException
{
	public MissingRequiredParameter(string message): base (message)
	{
	}
}

public class NoMethodSpecified : ApplicationException
{
	public NoMethodSpecified(string message): base (message)
	{
	}
}

public class UnknownMethodSpecified : ApplicationException
{
	public UnknownMethodSpecified(string message): base (message)
	{
	}
}

public class MissingDevIdParameter : ApplicationException
{
	public MissingDevIdParameter(string message): base (message)
	{
	}
}

public class BadOrUnknownDevIdSpecified : ApplicationException
{
	public BadOrUnknownDevIdSpecified(string message): base (message)
	{
	}
}
