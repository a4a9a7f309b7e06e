/*
 * A delegate of the same name as the GalvaVan one, in its own namespace, taking a
 * CDataVariableDataSource.
 */
namespace TelsaLin.EvleNix
{
    public delegate void DataVariableChanged(CDataVariableDataSource datasource);
}
