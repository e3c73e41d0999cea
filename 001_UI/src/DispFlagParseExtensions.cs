/*
 * Converts each DISP_FLAG member to a fixed string, either in one of four casings or as a Japanese
 * status label. The methods are independent switches over the same four members, with no shared
 * state.
 */
using UnityEngine;

public static class DispFlagParseExtensions
{
  public static string ToUpperCamel(this DISP_FLAG self)
  {
    switch (self){
case DISP_FLAG.NON: {return "Non";}
case DISP_FLAG.LOOK: {return "Look";}
case DISP_FLAG.GET: {return "Get";}
case DISP_FLAG.DEL: {return "Del";}
// A value outside NON, LOOK, GET and DEL returns an empty string rather than throwing.
default: {return string.Empty;}
    }
  }

  /// <summary>
  /// Matches the output of ToLower for every member, since each name is a single word.
  /// </summary>
  public static string ToLowerCamel(this DISP_FLAG self)
  {
    switch (self){
case DISP_FLAG.NON: {return "non";}
case DISP_FLAG.LOOK: {return "look";}
case DISP_FLAG.GET: {return "get";}
case DISP_FLAG.DEL: {return "del";}
default: {return string.Empty;}
    }
  }

  public static string ToUpper(this DISP_FLAG self)
  {
    switch (self){
case DISP_FLAG.NON: {return "NON";}
case DISP_FLAG.LOOK: {return "LOOK";}
case DISP_FLAG.GET: {return "GET";}
case DISP_FLAG.DEL: {return "DEL";}
default: {return string.Empty;}
    }
  }

  public static string ToLower(this DISP_FLAG self)
  {
    switch (self){
case DISP_FLAG.NON: {return "non";}
case DISP_FLAG.LOOK: {return "look";}
case DISP_FLAG.GET: {return "get";}
case DISP_FLAG.DEL: {return "del";}
default: {return string.Empty;}
    }
  }

  /// <summary>
  /// Unlike the casing methods, this returns a Japanese label rather than the member name.
  /// </summary>
  public static string ToComment(this DISP_FLAG self)
  {
    switch (self){
case DISP_FLAG.NON: {return "新規";}
case DISP_FLAG.LOOK: {return "閲覧済";}
case DISP_FLAG.GET: {return "回収済";}
case DISP_FLAG.DEL: {return "破棄";}
default: {return string.Empty;}
    }
  }
}//DISP_FLAG
