/// <summary>
/// Loads one productOrder row by id and writes its content and status back to that same row.
/// </summary>
public class ProductOrderInfo
{
    int id;
    public string Content;
    public int Status;
    public static ProductOrderInfo Read(int id)
    {
        // Rows[0] throws when no row has this id.
        System.Data.DataRow row = new Database().Run("select * from productOrder where id=@0", id).Rows[0];
        return new ProductOrderInfo { id = id, Content = row["content"].ToString(), Status = (int)row["status"] };
    }
    public void Update()
    {
        // id is set only by Read, so this updates the row that the instance was loaded from.
        new Database().Run("update productOrder set content=@0, status=@1 where id=@2", Content, Status, id);
    }
}
