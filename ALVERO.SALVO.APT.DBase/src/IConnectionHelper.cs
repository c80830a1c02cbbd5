/*
 * Declares a contract for turning a connection string into XPO data stores and data layers, each
 * created with a caller-chosen AutoCreateOption for schema handling.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ALVERO.SALVO.APT.DBase
{
  public interface IConnectionHelper
  {
    string ConnectionString { get; set; }
    void Connect(AutoCreateOption autoCreateOption);
    IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption);
    IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect);
    IDataLayer GetDataLayer(AutoCreateOption autoCreateOption);
  }
}
