/*
 * Holds one interface's data: id, name, command type and name, the view to render, a file flag and
 * its parameter list. Each property reads and writes its backing field with no checks or defaults.
 * Marked Serializable so instances can be serialized as a whole.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace TestDatePickerKendo.Models
{
  [Serializable]
  public class InterfaceModel
  {
    private int _InterfaceId;
    private string _InterfaceName;
    private int _CommandType;
    private string _CommandName;
    private string _ViewName;
    /// <summary>
    /// Null until assigned, so callers must create the list before adding parameters.
    /// </summary>
    private List<InterfaceParamsModel> _InterfaceParams;
    private bool _HasFile;

    public int InterfaceId
    {
      get { return _InterfaceId; }
      set { _InterfaceId = value; }
    }
    public string InterfaceName
    {
      get { return _InterfaceName; }
      set { _InterfaceName = value; }
    }
    public int CommandType
    {
      get { return _CommandType; }
      set { _CommandType = value; }
    }
    public string CommandName
    {
      get { return _CommandName; }
      set { _CommandName = value; }
    }
    public string ViewName
    {
      get { return _ViewName; }
      set { _ViewName = value; }
    }
    public List<InterfaceParamsModel> InterfaceParams
    {
      get { return _InterfaceParams; }
      set { _InterfaceParams = value; }
    }
    public bool HasFile
    {
      get { return _HasFile; }
      set { _HasFile = value; }
    }
  }
}
