<%@ WebService Language="C#" CodeBehind="CustomerServices.asmx.cs" Class="ASP.NET_WSdemo.CustomerServices" %>
