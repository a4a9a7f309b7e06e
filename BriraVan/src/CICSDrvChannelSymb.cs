/*
 * Statistics for channels that address data by symbol, layered on the polled-channel counters. The
 * values are plain get/set properties filled in by callers. SymbolsDemanded sits in the OPC UA
 * Performance group. SymbolsLoaded and SymbolsSelected are configuration totals marked IsVariable
 * = false. None of the three is marked CResetable, unlike most inherited counters.
 */
namespace BriraVan
{
  /// <summary>
  /// Special for BACnet-Channel, Siemens-Channel.
  /// See "Driver developer.word"
  /// </summary>
  public abstract class CICSDrvChannelSymb : CICSDrvChannelPolled
  {
    #region Properties
    /// <summary>
    /// Nothing here relates the three counts to one another; callers must keep any ordering between
    /// demanded, loaded and selected themselves.
    /// </summary>
    private int symbolsDemanded;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("Performance", UaDisplayName = "DemandedSymbols", IsOptional = true)]
    public int SymbolsDemanded
    {
      get { return symbolsDemanded; }
      set { symbolsDemanded = value; }
    }

    private int symbolsLoaded;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "LoadedSymbols", IsVariable = false, IsOptional = true)]
    public int SymbolsLoaded
    {
      get { return symbolsLoaded; }
      set { symbolsLoaded = value; }
    }

    private int symbolsSelected;

    [System.ComponentModel.Category("Statistics")]
    [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "SelectedSymbols", IsVariable = false, IsOptional = true)]
    public int SymbolsSelected
    {
      get { return symbolsSelected; }
      set { symbolsSelected = value; }
    }
    #endregion

    #region CTor
    /// <summary>
    /// Constructor
    /// </summary>
    public CICSDrvChannelSymb(CICSDrv drvObject, int channelHandle)
      : base(drvObject, channelHandle)
    { }
    #endregion
  }
}
