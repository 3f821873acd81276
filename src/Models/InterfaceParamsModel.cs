/*
 * Holds one parameter of an interface: its id, owning interface id, name, integer type code,
 * default value, caption and lookup text. Properties pass straight through to backing fields
 * without validation.
 */
using System;
using System.Web;

namespace TestDatePickerKendo.Models
{
  [Serializable]
  public class InterfaceParamsModel
  {
    private int _ParamID;
    /// <summary>
    /// Refers to an InterfaceModel by id value only; nothing checks that such an interface exists
    /// or matches.
    /// </summary>
    private int _InterfaceId;
    private string _ParamName;
    /// <summary>
    /// Integer code, not a .NET type; FileExportWizard sets 3 for both its parameters.
    /// </summary>
    private int _ParamDataType;
    private string _ParamDefaultValue;
    private string _DisplayCaption;
    private string _LookupText;

    public int ParamID
    {
      get { return _ParamID; }
      set { _ParamID = value; }
    }
    public int InterfaceId
    {
      get { return _InterfaceId; }
      set { _InterfaceId = value; }
    }
    public string ParamName
    {
      get { return _ParamName; }
      set { _ParamName = value; }
    }
    public int ParamDataType
    {
      get { return _ParamDataType; }
      set { _ParamDataType = value; }
    }
    public string ParamDefaultValue
    {
      get { return _ParamDefaultValue; }
      set { _ParamDefaultValue = value; }
    }
    public string DisplayCaption
    {
      get { return _DisplayCaption; }
      set { _DisplayCaption = value; }
    }
    public string LookupText
    {
      get { return _LookupText; }
      set { _LookupText = value; }
    }
  }
}
