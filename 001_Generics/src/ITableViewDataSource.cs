public interface ITableViewDataSource
{
    int NumberOfSections();
    int NumberOfRowsInSection(int sectionIndex);
    string TitleForHeaderInSection(int sectionIndex);
}
