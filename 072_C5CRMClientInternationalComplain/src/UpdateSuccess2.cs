namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 更新成功后回调函数2
    /// 如果有参数，类型请转实际的类型
    /// </summary>
    public delegate void UpdateSuccess2(object obj, object rtn);
}
