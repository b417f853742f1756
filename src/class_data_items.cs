using System;

namespace velronia
{
    // An entry of class_data_browser_list.list; nothing reads its members.
    [Serializable]
    public class class_data_browser
    {
    }

    // An entry of class_data_file_search.list_path; nothing reads its members.
    [Serializable]
    public class class_data_path
    {
    }
}
